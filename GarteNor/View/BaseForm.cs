/*
 * Base form that gives derived forms modal alert dialogs, a wait-cursor toggle and pressed or
 * released background images for buttons. The button handlers are public so that derived forms can
 * attach them to any button's MouseDown and MouseUp events, and they expect the sender to be a
 * Button.
 */
using System;
using System.Windows.Forms;
using Common.Enums;


namespace GarteNor.View
{
    public class BaseForm : Form
    {
        public BaseForm()
        {
        }

        protected DialogResult ShowAlert(string alertTitle, Enums.AlertDialogMode alertMode)
        {
            // The dialog is modal, so the caller waits until the user closes it and then gets its
            // result; it is disposed after.
            using (AlertForm alertForm = new AlertForm(alertTitle, alertMode))
                return alertForm.ShowDialog();
        }

        /// <summary>
        /// Same as the overload above, but the dialog's window caption is passed in as well.
        /// </summary>
        protected DialogResult ShowAlert(string alertTitle, string windowTitle, Enums.AlertDialogMode alertMode)
        {
            using (AlertForm alertForm = new AlertForm(alertTitle, windowTitle, alertMode))
                return alertForm.ShowDialog();
        }

        /// <summary>
        /// Changes the cursor only while it is over this form; callers pass false afterwards to
        /// restore the arrow.
        /// </summary>
        protected void ShowWaitCursor(bool shouldWait)
        {
            if (shouldWait)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region >>>>> Button UI helper

        /// <summary>
        /// Attach together with btn_MouseUp to the same button; otherwise the pressed image stays
        /// after release.
        /// </summary>
        public void btn_MouseDown(Object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = GarteNor.Properties.Resources.but_bg_press;
        }

        public void btn_MouseUp(Object sender, MouseEventArgs e)
        {
            (sender as Button).BackgroundImage = GarteNor.Properties.Resources.but_bg;
        }

        #endregion
    }
}
