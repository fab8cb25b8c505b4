using System;
using System.Globalization; //required for NumberFormatInfo
using System.IO;
using Microsoft.Win32;


namespace CommonCode
{
    /// <summary>
    /// Holds culture and path settings that are read once at construction.
    /// </summary>
    public class CommonResources
    {
        // Save the 'default' NumberFormatInfo associated with en-US culture
        private NumberFormatInfo privateUSNFI;

        // Save the 'default' NumberFormatInfo associated with the Current culture
        private NumberFormatInfo privateCurrentNFI;
        private string privateTimeZone;
        private string _sampleDataPath;
        private string _updaterExePath;
        private string _tempPath;

        public string sampleDataPath { get => _sampleDataPath; set => _sampleDataPath = value; }
        public string DorviVoUpdateEXEPath { get => _updaterExePath; set => _updaterExePath = value; }

        public  CommonResources()
        {
            // On construction of the object, set the class-scope variables
            //en-US culture provides a '.' decimal separator
            privateUSNFI = new CultureInfo("en-US").NumberFormat;

            // Determine Culture.  Multiple culture versions of Win7 exist. Win8 only has one version!
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                // Both branches build the same format from the current culture name.
                privateCurrentNFI = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;

            }
            else
            {
                privateCurrentNFI = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
            }

            // Offset in hours as text, taken once at construction; for UTC-5:30 this is "-5.5",
            // and it is not updated for a later daylight saving change.
            privateTimeZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours.ToString();

            // GetTempPath ends with a separator, so plain concatenation gives a valid file path.
            sampleDataPath = Path.GetTempPath() + "sampledata.bin";
            DorviVoUpdateEXEPath = Path.GetTempPath() + "DorviVoUpdater.exe";
            tempPath = Path.GetTempPath();

        }

        // Clients will access through these properties. They are read-only, and cannot be changed, ensuring an application-wide
        // guarantee for localization and cultural robustness.
        public NumberFormatInfo defaultNFI
        {
            get
            {
                return privateUSNFI;
            }
        }

        public NumberFormatInfo userNFI
        {
            get
            {
                return privateCurrentNFI;
            }
        }

        public string systemTimeZoneUTC
        {
            get
            {
                return privateTimeZone;
            }
        }

        public string tempPath { get => _tempPath; set => _tempPath = value; }
    }
}
