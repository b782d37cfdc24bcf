using System.Collections.Generic;

namespace Common.Model.RequestModel
{
    /// <summary>
    /// Printer status request
    /// </summary>
    public class PrinterStatusRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrinterStatusRequest"/> class.
        /// </summary>
        public PrinterStatusRequest()
        {
            // Result starts as an empty list so callers can add statuses without a null check;
            // assigning null through the setter removes that guarantee.
            result = new List<PrintStatusResult>();
        }
        /// <summary>
        /// Gets or sets the passwd.
        /// </summary>
        public string passwd { get; set; }

        /// <summary>
        /// Gets or sets the employee login.
        /// </summary>
        /// <value>
        /// The employee login.
        /// </value>
        public string employeeLogin { get; set; }

        /// <summary>
        /// Gets or sets the employee password.
        /// </summary>
        /// <value>
        /// The employee password.
        /// </value>
        public string employeePasswd { get; set; }

        /// <summary>
        /// Gets or sets the location identifier.
        /// </summary>
        /// <value>
        /// Getter LocationId.
        /// </value>
        public long locationId { get; set; }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>
        /// The print status results.
        /// </value>
        public List<PrintStatusResult> result { get; set; }
    }
}
