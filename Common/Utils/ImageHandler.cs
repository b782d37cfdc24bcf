using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.Utils
{
    /// <summary>
    /// Stores and shows per-location logo images under a folder next to the executable.
    /// </summary>
    public static class ImageHandler
    {
        public static readonly string USER_IMAGES_DIR = "UserImages";

        #region Users Logo

        /// <summary>
        /// Save image to user's local file system.
        /// </summary>
        /// <param name="selectedFileName">Full path file name.</param>
        /// <param name="locationName">Location Name.</param>
        /// <returns>The path where file was saved.</returns>
        public static string SaveImage(string selectedFileName, string locationName)
        {
            // Any failure, including a missing source or a bad location name, yields an empty
            // string rather than an exception, so callers must check for it.
            try
            {
                // get file name and extension.
                string destinationFileName = $"{locationName}{Path.GetExtension(selectedFileName)}";

                // get file path to save it.
                string destPath = $"{GetUserImagesDir()}\\{destinationFileName}";

                // The stored image itself, chosen again, stays as it is.
                if (string.Equals(Path.GetFullPath(selectedFileName), Path.GetFullPath(destPath), StringComparison.OrdinalIgnoreCase))
                    return destPath;

                // Remove old image, if exists.
                RemoveImage(destPath);

                // copy file to the location.
                File.Copy(selectedFileName, destPath, true);

                return destPath;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Remove User Image.
        /// </summary>
        /// <param name="imagePath">Path where image is stored.</param>
        public static bool RemoveImage(string imagePath)
        {
            // Returns true only when a file existed and was deleted; a missing file and a failed
            // delete both give false.
            try
            {
                //if image not exists return
                if (!File.Exists(imagePath))
                {
                    return false;
                }

                //remove image.
                File.Delete(imagePath);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so ".PNG" and ".png" count as different
        /// extensions.
        /// </summary>
        public static bool IsOtherImageExtension(string oldPath, string newPath)
        {
            var firstImageExtension = Path.GetExtension(oldPath);
            var imageExtension = Path.GetExtension(newPath);
            if (!firstImageExtension.Equals(imageExtension))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates the folder on first use, so the returned path always exists when this returns
        /// without throwing.
        /// </summary>
        public static string GetUserImagesDir()
        {
            string userImageDir = Path.Combine(Application.StartupPath, USER_IMAGES_DIR);

            if (!Directory.Exists(userImageDir))
            {
                Directory.CreateDirectory(userImageDir);
            }

            return userImageDir;
        }

        #endregion

        #region Display Logo

        /// <summary>
        /// Shortens a full path for a label, keeping only the first segment and the file name.
        /// </summary>
        public static string GetImageFileNameToDisplay(string selectedFileName)
        {
            if (string.IsNullOrEmpty(selectedFileName))
            {
                return string.Empty;
            }

            var parts = selectedFileName.Split('\\');
            // Example: "C:\Users\me\logo.png" becomes "C:\..\logo.png".
            selectedFileName = $"{parts[0]}\\..\\{parts[parts.Count() - 1]}";

            // Longer results are cut to 22 characters plus "...", 25 characters in all.
            if (selectedFileName.Length > 25)
            {
                return selectedFileName.Substring(0, 22) + "...";
            }

            return selectedFileName;
        }

        /// <summary>
        /// Configure PictureBox, load and resize image.
        /// </summary>
        /// <param name="imagePath">Path of file.</param>
        public static PictureBox ConfigurePictureBox(PictureBox pictureBox, string imagePath)
        {
            // A file that fails to load leaves the current image unchanged; the box is returned
            // without its size mode set.
            try
            {
                if (!string.IsNullOrEmpty(imagePath))
                {
                    // Image.FromFile keeps the file locked until the image is disposed, which
                    // ClearPictureBox does.
                    pictureBox.Image = System.Drawing.Image.FromFile(imagePath);
                }

                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                return pictureBox;
            }
            catch (Exception)
            {
                return pictureBox;
            }
        }

        /// <summary>
        /// Disposes the shown image before dropping it so its file is released.
        /// </summary>
        public static PictureBox ClearPictureBox(PictureBox pictureBox)
        {
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
            }
            pictureBox.Image = null;

            return pictureBox;
        }

        #endregion
    }
}
