namespace Common.Enums
{
    /// <summary>
    /// Enums
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no mode and must not be assumed
        /// to mean SingleButton.
        /// </summary>
        public enum AlertDialogMode
        {
            /// <summary>
            /// Single Button
            /// </summary>
            SingleButton = 1,
            /// <summary>
            /// Double Button
            /// </summary>
            DoubleButton = 2,
            /// <summary>
            /// Retry and Cancel
            /// </summary>
            RetryCancel = 3,

            /// <summary>
            /// Has an explicit value of 4, so later members must take a new value rather than reuse
            /// one.
            /// </summary>
            ContinueButton = 4
        }
        
        /// <summary>
        /// Minimized Status
        /// </summary>
        public enum MinimizedStatus
        {
            /// <summary>
            /// The is offline
            /// </summary>
            Offline = 0,

            /// <summary>
            /// The is online
            /// </summary>
            Online,

            /// <summary>
            /// The without printer
            /// </summary>
            WithoutPrinter,

            /// <summary>
            /// The without server
            /// </summary>
            WithoutServer
        };

        /// <summary>
        /// NFCOperation Status
        /// </summary>
        public enum NFCOperationStatus
        {
            /// <summary>
            /// Success
            /// </summary>
            Success = 1,

            /// <summary>
            /// NoReadersFound
            /// </summary>
            NoReadersFound = 2,

            /// <summary>
            /// StickerNumberNotFound
            /// </summary>
            StickerNumberNotFound = -3,

            /// <summary>
            /// InvalidStickerNumber
            /// </summary>
            InvalidStickerNumber = -4,

            /// <summary>
            /// CouldNotGenerateStickerInfo
            /// </summary>
            CouldNotGenerateStickerInfo = -5,

            /// <summary>
            /// In case of not able to save
            /// </summary>
            SaveError = -6,

            /// <summary>
            /// OtherError
            /// </summary>
            OtherError = -10
        };

        /// <summary>
        ///  StickerFields
        /// </summary>
        public enum PrinterField
        {
            /// <summary>
            /// UnitNumber
            /// </summary>
            UnitNumber = 1,

            /// <summary>
            /// Name
            /// </summary>
            Name,

            /// <summary>
            /// Make
            /// </summary>
            Make,

            /// <summary>
            /// Model
            /// </summary>
            Model,

            /// <summary>
            /// Plate
            /// </summary>
            Plate,

            /// <summary>
            /// Color
            /// </summary>
            Color,

            /// <summary>
            /// Location
            /// </summary>
            Location,

            /// <summary>
            /// Spot
            /// </summary>
            Spot,

            /// <summary>
            /// ValidTo
            /// </summary>
            ValidTo,

            /// <summary>
            /// Custom
            /// </summary>
            Custom,

            /// <summary>
            /// Logo
            /// </summary>
            Logo,

            /// <summary>
            /// LogoPath
            /// </summary>
            LogoPath,

            /// <summary>
            /// VIP
            /// </summary>
            VIP,

            /// <summary>
            /// KeyChain
            /// </summary>
            KeyChain,

            /// <summary>
            /// Dymo
            /// </summary>
            Dymo,

            /// <summary>
            /// Envelop
            /// </summary>
            Envelop,

            /// <summary>
            /// vTicket
            /// </summary>
            VTicket,

            /// <summary>
            /// StickerString
            /// </summary>
            StickerString,

            /// <summary>
            ///  FullName
            /// </summary>
            FullName,

            /// <summary>
            ///  SuiteNumber
            /// </summary>
            SuiteNumber,

            /// <summary>
            ///  LocationName
            /// </summary>
            LocationName,

            /// <summary>
            /// OriginalFilePath
            /// </summary>
            OriginalFilePath
        }
        
        /// <summary>
        /// TenantColumnNo
        /// </summary>
        public enum TenantColumnNo
        {
            /// <summary>
            /// Check Box
            /// </summary>
            CheckBox = 0,

            /// <summary>
            /// Status
            /// </summary>
            Status = 1,

            /// <summary>
            /// Edit Button
            /// </summary>
            Edit = 2,

            /// <summary>
            /// Action
            /// </summary>
            Action = 3,

            /// <summary>
            /// Pricing
            /// </summary>
            Pricing = 13,

            /// <summary>
            /// Delete
            /// </summary>
            Delete = 16,

            /// <summary>
            /// Index
            /// </summary>
            IdIndex = 17
        }

        /// <summary>
        /// TenantService
        /// </summary>
        public enum TenantService
        {
            /// <summary>
            /// Color
            /// </summary>
            Color = 1,

            /// <summary>
            /// Make
            /// </summary>
            Make
        }
        
        /// <summary>
        /// TenantStatus
        /// </summary>
        public enum TenantStatus
        {
            /// <summary>
            /// Full Registration
            /// </summary>
            FullRegistration = 3,

            /// <summary>
            /// Partial Registration
            /// </summary>
            PartialRegistration = 2,

            /// <summary>
            /// Unregistered
            /// </summary>
            Unregistered = 1
        }

        /// <summary>
        /// Label status of a queued print job, sent to the service as DictTenantPrintLabelStatus
        /// </summary>
        public enum PrintKeyChainStatuses : byte
        {
            /// <summary>
            /// Waits Print
            /// </summary>
            WaitsPrint = 1,

            /// <summary>
            /// Print Now Success
            /// </summary>
            PrintNowSuccess = 2,

            /// <summary>
            /// Print Later Success
            /// </summary>
            PrintLaterSuccess = 3
        }
    }
}
