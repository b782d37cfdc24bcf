/*
 * Summarizes the outcome of a tenant import. It holds a list of VipRegisterModel rows and counts
 * them by ImportStatus, where zero counts as imported and any other value as not imported. It also
 * fills a BindingSource with the line number and message of each rejected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using Common.Model;

namespace GarteNor.ViewModel
{
    /// <summary>
    /// Row shape shown for a rejected tenant; only the line number and the import message are
    /// copied from the model.
    /// </summary>
    public struct NotImportedTenant
    {
        public int Line { get; set; }
        public string Message { get; set; }
    }



    public class ImportTenantsResultViewModel
    {
        /// <summary>
        /// Import tenants result
        /// </summary>
        private List<VipRegisterModel> result = new List<VipRegisterModel>();
        /// <summary>
        /// Keeps a reference to the caller's list, not a copy, so later changes to that list show
        /// in the counts and in ReloadData.
        /// </summary>
        public ImportTenantsResultViewModel(List<VipRegisterModel> _result)
        {
            this.result = _result;
        }

        public void ReloadData(BindingSource bs)
        {
            // Clearing first makes repeated calls replace the rows instead of appending to them.
            bs.Clear();
            List<VipRegisterModel> notImportedList = result.Where(x => x.ImportStatus != 0).ToList();
            foreach (VipRegisterModel vm in notImportedList)
            {
                NotImportedTenant notImportedTenant = new NotImportedTenant()
                {
                    Line = vm.Line,
                    Message = vm.ImportMessage
                };
                bs.Add(notImportedTenant);
            }
        }

        public List<VipRegisterModel> Result
        {
            get { return result; }
            set { result = value; }
        }

         public int AllTenants
        {
            get { return result.Count; }
        }

        /// <summary>
        /// ImportedTenants plus NotImportedTenants equals AllTenants, since both split the list on
        /// the same ImportStatus test.
        /// </summary>
        public int ImportedTenants
        {
            get { return result.Count(x => x.ImportStatus == 0); }
        }

        public int NotImportedTenants
        {
            get { return result.Count(x => x.ImportStatus != 0); }
        }
        

    }
}
