/*
 * Builds a fixed-size modal alert whose buttons depend on the mode. Each button carries a
 * DialogResult, so a click closes the dialog and ShowDialog returns that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Enums;

namespace GarteNor.View
{
    /// <summary>
    /// Modal message with the buttons of its mode: SingleButton OK; DoubleButton OK and Cancel;
    /// RetryCancel Retry and Cancel; ContinueButton Continue (answers OK) and Cancel.
    /// </summary>
    public class AlertForm : BaseForm
    {
        public Label lMessage;

        /// <summary>
        /// Uses GarteNor as the window title.
        /// </summary>
        public AlertForm(string alertTitle, Enums.AlertDialogMode alertMode)
            : this(alertTitle, "GarteNor", alertMode)
        {
        }

        public AlertForm(string alertTitle, string windowTitle, Enums.AlertDialogMode alertMode)
        {
            FormLayout.Dialog(this, windowTitle, 380, 150);
            lMessage = FormLayout.Label(this, alertTitle, 15, 15, 350);
            lMessage.Height = 75;
            lMessage.TextAlign = ContentAlignment.MiddleCenter;
            switch (alertMode)
            {
                case Enums.AlertDialogMode.DoubleButton:
                    // AcceptButton and CancelButton tie Enter and Esc to the left and right
                    // buttons.
                    AcceptButton = AddButton("OK", DialogResult.OK, 70);
                    CancelButton = AddButton("Cancel", DialogResult.Cancel, 200);
                    break;
                case Enums.AlertDialogMode.RetryCancel:
                    AcceptButton = AddButton("Retry", DialogResult.Retry, 70);
                    CancelButton = AddButton("Cancel", DialogResult.Cancel, 200);
                    break;
                case Enums.AlertDialogMode.ContinueButton:
                    AcceptButton = AddButton("Continue", DialogResult.OK, 70);
                    CancelButton = AddButton("Cancel", DialogResult.Cancel, 200);
                    break;
                // SingleButton, and any other mode not listed, gets one OK button centred at x 135
                // instead of two buttons side by side.
                default:
                    AcceptButton = AddButton("OK", DialogResult.OK, 135);
                    break;
            }
        }

        private Button AddButton(string text, DialogResult result, int x)
        {
            // No click handler is needed, because the DialogResult set below closes the modal
            // form.
            Button button = FormLayout.Button(this, text, x, 100, null);
            button.DialogResult = result;
            return button;
        }
    }
}
