/*
 * Drives the NFC reader and writer to put a tenant's sticker number on a sticker or key chain,
 * then saves the tenant through the web service. ProgramSticker step 1 starts the reader waiting,
 * step 0 reads the chip, writes a number when needed and saves, and step 2 ends the sticker wait.
 * Results are long codes: 1 is success, a read below -10 is returned and remembered so that an
 * identical second read can confirm an overwrite, -1 follows an exception, and other values are
 * NFCOperationStatus values or service error codes. The sticker or key chain choice is static,
 * shared by every instance and set by the latest step 0 or 1 call. The class also fills binding
 * sources with the location's prices and with sorted make and color dictionary entries.
 */
using Common.Enums;
using Common.Model;
using Common.Model.RequestModel;
using Common.Model.ResponseModel;
using NLogUtil;
using PCLocationVipNFCReader;
using PCLocationVipWSClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteNor.Strings.en_US;

namespace GarteNor.ViewModel
{
    public class ProgramStickerViewModel
    {
        #region VARIABLES

        NLogUtil.Logger log = new NLogUtil.Logger();
        private LocationInfoPCLocationVip location = new LocationInfoPCLocationVip();
        private List<DictionaryInfoPCLocationVip> dictionaries = new List<DictionaryInfoPCLocationVip>();
        private PriceInfoPCLocationVip pricing = new PriceInfoPCLocationVip();
        /// <summary>
        /// Static, so the choice made by one instance's ProgramSticker also steers SaveTenant,
        /// ReadStickerNo and ReadData in every other instance.
        /// </summary>
        private static bool isKeyChain = false;
        /// <summary>
        /// Last read code below -10; ProgramSticker compares the next read against it, and the
        /// finally block there resets it to 0.
        /// </summary>
        private long previousResult = 0;

        private TenantModel tenant;
        public LocationInfoPCLocationVip Location
        {
            get
            {
                return location;
            }

            set
            {
                location = value;
            }
        }

        public List<DictionaryInfoPCLocationVip> Dictionaries
        {
            get
            {
                return dictionaries;
            }

            set
            {
                dictionaries = value;
            }
        }

        public PriceInfoPCLocationVip Pricing
        {
            get
            {
                
                return pricing;
            }

            set
            {
                pricing = value;
            }
        }

        public TenantModel Tenant
        {
            get
            {
                return tenant;
            }

            set
            {
                tenant = value;
            }
        }

        #endregion
        public ProgramStickerViewModel()
        {
        }

        #region METHODS

        public void ReloadData(BindingSource bs)
        {
            bs.Clear();
            // Iterating a null PriceList throws, so Location must carry a price list before this
            // is called.
            foreach (PriceInfoPCLocationVip priced in location.PriceList)
            {
                bs.Add(priced);
            }
        }

        public void ReloadMakes(BindingSource bs)
        {
            bs.Clear();
            // Sorting first leaves the dictionaries in name order, so the makes are added
            // alphabetically.
            SortData(bs);

            foreach (DictionaryInfoPCLocationVip dictionary in this.dictionaries)
            {
                // Makes are the entries with DictionaryId 1, leaving out the one with
                // LocalizedItemId 79.
                if (dictionary.DictionaryId == 1 && dictionary.LocalizedItemId != 79L) bs.Add(dictionary);
            }
        }

        public void ReloadColors(BindingSource bs)
        {
            bs.Clear();
            SortData(bs);

            foreach (DictionaryInfoPCLocationVip dictionary in this.dictionaries)
            {
                // Colors are the entries with DictionaryId 2, leaving out the one with
                // LocalizedItemId 80.
                if (dictionary.DictionaryId == 2 && dictionary.LocalizedItemId != 80L) bs.Add(dictionary);
            }
        }

        public List<DictionaryInfoPCLocationVip> GetAllDictionaries()
        {
            return dictionaries;
        }

        public void SortData(BindingSource bs)
        {
            bs.Clear();
            // Orders by the Name property read through reflection; if the entry type had no Name
            // property, GetProperty would return null and GetValue would throw.
            List<DictionaryInfoPCLocationVip> sortedList = GetAllDictionaries().OrderBy(x => x.GetType().GetProperty("Name").GetValue(x, null)).ToList();


            // Replaces the held list, so later reloads and GetAllDictionaries see name order.
            dictionaries = sortedList;
        }


        /// <summary>
        /// The step: 0 reads and programs the chip and saves, 1 starts waiting for
        /// a sticker or key chain, 2 ends the sticker wait; any other value does nothing. Returns 1
        /// on success, otherwise a status or error code.
        /// </summary>
        public long ProgramSticker(bool shouldOverwrite, bool isKey, int step)
        {
            if (step == 0)
            {
                isKeyChain = isKey;
                long result = 0;
                // Taken before ReadStickerNo runs, because that read overwrites previousResult
                // with any new code below -10.
                long previous = previousResult;
                try
                {
                    result = ReadStickerNo();
                    // ReadStickerNo returns 1 only after it has also written the number to the
                    // chip, so the tenant can be saved straight away.
                    if (result == 1L)
                    {
                        return SaveTenant();
                    }
                    else if (shouldOverwrite && result < -10L && result == previous)
                    {
                        // Negating the read code gives the number to write: -1234 becomes 1234.
                        this.tenant.CandidateSticker = result * -1;
                        result = WriteSticker();
                        // The tenant is saved only after a successful write; otherwise the write
                        // status is returned unchanged.
                        return result == 1L ? SaveTenant() : result;
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                    log.Error(ex, methodName);
                    return -1L;
                }
                finally
                {
                    // Any result of -10 or above, a finished overwrite included, clears the
                    // remembered code, so a confirming retry must follow the below -10 read at once.
                    if (result >= -10L)
                        previousResult = 0;
                }
            }
            else if (step == 1)
            {
                // Setting the mode here too means a ReadData call after this step uses the same
                // sticker or key chain choice.
                isKeyChain = isKey;
                if (!isKeyChain)
                    PCLocationVipNFCReader.NFCReader.WaitSticker();
                else
                    PCLocationVipNFCReader.NFCReader.WaitKeyChain();
                return 0L;
            }
            else if (step == 2)
            {
                PCLocationVipNFCReader.NFCReader.EndSticker();
                return 0L;
            }

            return 0L;
        }

        /// <summary>
        /// For stickers, the tenant is saved through WSClient.SaveTenant; in key chain mode no
        /// service call is made and the save counts as a success. On success Sticker takes
        /// CandidateSticker; on a refusal CandidateSticker is cleared and the service error code is
        /// returned. A null reply returns SaveError and leaves both fields unchanged.
        /// </summary>
        public long SaveTenant(string sticker = null)
        {
            try
            {
                // An existing sticker number wins over a freshly written one: with Sticker 500 and
                // CandidateSticker 1234, the tenant is saved with 500.
                if (this.tenant.Sticker != null)
                    this.tenant.CandidateSticker = this.tenant.Sticker;

                SaveTenantResponse res = null;
                if (!isKeyChain)
                    res = WSClient.SaveTenant(this.tenant);

                if (!isKeyChain && (res == null || res.SaveTenantResult == null))
                {
                    string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                    log.Trace(string.Format("Returned null response in {0} method", methodName));
                    return (long)Enums.NFCOperationStatus.SaveError;
                }

                // In key chain mode res stays null, but the !isKeyChain test short-circuits before
                // res is touched.
                if (!isKeyChain && !res.SaveTenantResult.SuccessBool)
                {
                    this.Tenant.CandidateSticker = null;
                }
                else
                {
                    this.Tenant.Sticker = this.Tenant.CandidateSticker;
                }

                if (!isKeyChain && !res.SaveTenantResult.SuccessBool)
                {
                    return res.SaveTenantResult.ErrorArr.ErrorCode;
                }

                return 1L;
            }
            catch (Exception ex)
            {
                string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(ex, methodName);
                return -1L;
            }

        }

        /// <summary>
        /// Saves the tenant's editable fields without any sticker handling. Returns 1 on success,
        /// SaveError on a null reply, the service error code on a refusal and -1 on an exception.
        /// </summary>
        public long SaveChangeTenant()
        {
            try
            {
                SaveTenantFieldsResponse res = WSClient.SaveTenantFields(this.tenant);

                if (res == null || res.SaveTenantFieldsResult == null)
                {
                    string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                    log.Trace(string.Format("Returned null response in {0} method", methodName));
                    return (long)Enums.NFCOperationStatus.SaveError;
                }

                if (!res.SaveTenantFieldsResult.SuccessBool)
                {
                    return res.SaveTenantFieldsResult.ErrorArr.ErrorCode;
                }

                return 1L;
            }
            catch (Exception ex)
            {
                string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(ex, methodName);
                return -1L;
            }
        }

        /// <summary>
        /// Read sticker number from chip.
        /// </summary>
        /// <returns>Long value that represents sticker number or status code.</returns>
        private long ReadStickerNo()
        {
            long result;
            long id = 0;
            // A tenant's existing positive number is handed to ReadKeyChain; otherwise 0 is
            // passed. Sticker reads take no number.
            if (this.tenant.Sticker.HasValue && this.tenant.Sticker.Value > 0)
            {
                id = this.tenant.Sticker.Value;
            }

            if (isKeyChain)
            {
                result = PCLocationVipNFCReader.NFCReader.ReadKeyChain(id);

            }
            else
            {
                result = PCLocationVipNFCReader.NFCReader.ReadSticker();
            }


            // The last below -10 code is remembered, so ProgramSticker can compare the next read
            // against it.
            if (result < -10L)
            {
                previousResult = result;

                return result;
            }
            else
            {
                // Known statuses pass through as they are; any other value of -10 or above is
                // taken as the number to put on the chip.
                switch (result)
                {
                    case (long)Enums.NFCOperationStatus.InvalidStickerNumber:
                        return (long)Enums.NFCOperationStatus.InvalidStickerNumber;
                    case (long)Enums.NFCOperationStatus.StickerNumberNotFound:
                        return (long)Enums.NFCOperationStatus.StickerNumberNotFound;
                    case (long)Enums.NFCOperationStatus.NoReadersFound:
                        return (long)Enums.NFCOperationStatus.NoReadersFound;
                    case (long)Enums.NFCOperationStatus.OtherError:
                        return (long)Enums.NFCOperationStatus.OtherError;
                    default:
                        // Example: a read of 1234 sets CandidateSticker to 1234 and writes it, so
                        // a successful write returns 1 and ProgramSticker goes on to save.
                        this.tenant.CandidateSticker = result;
                        return WriteSticker();
                }
            }
        }

        /// <summary>
        /// Writing sticker number to chip.
        /// </summary>
        /// <returns>Long value that represents the status of the write.</returns>
        private long WriteSticker()
        {

            // Each caller sets CandidateSticker before this point, and the whole tenant is passed
            // to the writer.
            Enums.NFCOperationStatus result = PCLocationVipNFCReader.NFCWriter.WriteStiker(this.tenant, isKeyChain);

            // Maps writer status to this class's codes: -10 other error, -5 sticker info not
            // generated, 2 no readers found, 1 otherwise.
            switch (result)
            {
                case Enums.NFCOperationStatus.OtherError:
                    return (long)Enums.NFCOperationStatus.OtherError;
                case Enums.NFCOperationStatus.CouldNotGenerateStickerInfo:
                    return (long)Enums.NFCOperationStatus.CouldNotGenerateStickerInfo;
                case Enums.NFCOperationStatus.NoReadersFound:
                    return (long)Enums.NFCOperationStatus.NoReadersFound;
                default:
                    break;
            }
            // Any writer status not listed above, including ones added later to the enum, counts
            // as success.
            return 1L;
        }

        public void WriteTempNo()
        {
            // Passes straight to the NFC writer; no status is returned to the caller.
            PCLocationVipNFCReader.NFCWriter.WriteTemporaryNo();
        }


        public void ReadData()
        {
            // Reads in whichever mode the latest ProgramSticker step 0 or 1 selected.
            PCLocationVipNFCReader.NFCReader.ReadInitial(isKeyChain);
        }


        #endregion
    }
}
