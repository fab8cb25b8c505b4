/*
 * Holds one receiver configuration as settable properties, mostly strings with "NO" or empty
 * defaults, plus a few numeric values that also have string wrappers parsing with the number
 * format from CommonResources. The constructor calls Initialize to set defaults, and Copy
 * transfers the stored settings from another instance. Several properties translate between stored
 * values and display strings: SBASSelectedPRN rewrites a PRN list into a labelled group,
 * BindAltitudeAiding folds two fields into one choice, and DiffSource renames one value on the way
 * in. DiffType records whether it moved from one non-empty value to another in DiffTypeChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CommonCode
{
    public class GeneralReceiverConfig
    {
        /// <summary>
        /// Each instance gets its own CommonResources, used here only for its defaultNFI number
        /// format when parsing strings.
        /// </summary>
        private CommonResources cr = new CommonResources();

        public GeneralReceiverConfig()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the settings to their defaults. The Include flags are not touched, so on a reused
        /// instance they keep their last values.
        /// </summary>
        public void Initialize()
        {
            UsedG1Sats = "0";
            UsedG2Sats = "0";
            UsedL1Sats = "0";
            UsedL2Sats = "0";
            Decimals = "";
            ForestMode = "NO";
            NullNMEAMode = "NO";
            Limit = "";
            iCurrentBaudRate = 0;
            MaxDiffAge = "";
            iMaskAngle = 0;
            FrequencyBitRate = "";
            Thisport = "";
            DiffSource = "";
            // DiffType is assigned through its setter, which can raise DiffTypeChanged if an
            // earlier type was set. The explicit reset of DiffTypeChanged must stay after this
            // line.
            DiffType = "";
            DiffMode = "";
            SmoothingTime = "";
            TunnelMode = "NO";
            MixedMode = "NO";
            SBASRMode = "NO";
            TimekeepMode = "NO";
            GPSOnlyMode = "NO";
            GGAALLGNSSNMEA = "NO";
            BaseMode = "";
            GlofixMode = "NO";
            AltitudeAiding = "";
            AidingNumericalValue = "";
            AirMode = "";
            fApproximateLatitude = 0;
            fApproximateLongitude = 0;
            fFrequencySetup = 0;
            DiffTypeChanged = false;
            SBASPRNS = "";
        }

        /// <summary>
        /// Overwrites this instance's settings with those of inConfig, going through the property
        /// setters. inConfig must not be null.
        /// </summary>
        public void Copy(GeneralReceiverConfig inConfig)
        {
            Decimals = inConfig.Decimals;
            ForestMode = inConfig.ForestMode;
            NullNMEAMode = inConfig.NullNMEAMode;
            Limit = inConfig.Limit;
            iCurrentBaudRate = inConfig.iCurrentBaudRate;
            MaxDiffAge = inConfig.MaxDiffAge;
            iMaskAngle = inConfig.iMaskAngle;
            FrequencyBitRate = inConfig.FrequencyBitRate;
            Thisport = inConfig.Thisport;
            // The value is already normalised by the source's setter, so "WAAS" cannot reach here
            // again.
            DiffSource = inConfig.DiffSource;
            // If the two types differ and this instance had one, the setter sets DiffTypeChanged
            // to true. The DiffTypeChanged copy below replaces that with the source's flag, so it
            // must come after this line.
            DiffType = inConfig.DiffType;
            DiffMode = inConfig.DiffMode;
            SmoothingTime = inConfig.SmoothingTime;
            GPSOnlyMode = inConfig.GPSOnlyMode;
            TunnelMode = inConfig.TunnelMode;
            MixedMode = inConfig.MixedMode;
            SBASRMode = inConfig.SBASRMode;
            TimekeepMode = inConfig.TimekeepMode;
            GGAALLGNSSNMEA = inConfig.GGAALLGNSSNMEA;
            BaseMode = inConfig.BaseMode;
            GlofixMode = inConfig.GlofixMode;
            AltitudeAiding = inConfig.AltitudeAiding;
            AidingNumericalValue = inConfig.AidingNumericalValue;
            AirMode = inConfig.AirMode;
            fApproximateLatitude = inConfig.fApproximateLatitude;
            fApproximateLongitude = inConfig.fApproximateLongitude;
            // The private backing property can be read here because inConfig is the same class.
            fFrequencySetup = inConfig.fFrequencySetup;
            UsedL1Sats = inConfig.UsedL1Sats;
            UsedL2Sats = inConfig.UsedL2Sats;
            UsedG1Sats = inConfig.UsedG1Sats;
            UsedG2Sats = inConfig.UsedG2Sats;
            DiffTypeChanged = inConfig.DiffTypeChanged;
            SBASPRNS = inConfig.SBASPRNS;
            IncludeROX = inConfig.IncludeROX;
            IncludeCMR = inConfig.IncludeCMR;
            IncludeSBAS = inConfig.IncludeSBAS;
            IncludeDFX = inConfig.IncludeDFX;
            IncludeRTCM2 = inConfig.IncludeRTCM2;
            IncludeRTCM3 = inConfig.IncludeRTCM3;
            IncludeOmniVBS = inConfig.IncludeOmniVBS;
            IncludeOmniHP = inConfig.IncludeOmniHP;
            IncludeEDIF = inConfig.IncludeEDIF;

        }


        public string ForestMode { get; set; } 
        public string NullNMEAMode { get; set; } 
        public string Decimals { get; set; } 
        public string Limit { get; set; } 
        public bool IncludeROX { get; set; } 
        public bool IncludeCMR { get; set; } 
        public bool IncludeSBAS { get; set; } 
        public bool IncludeDFX { get; set; } 
        public bool IncludeRTCM2 { get; set; } 
        public bool IncludeRTCM3 { get; set; } 
        public bool IncludeOmniVBS { get; set; } 
        public bool IncludeOmniHP { get; set; } 
        public bool IncludeEDIF { get; set; } 
        public int iCurrentBaudRate { get; set; }
        public int iMaskAngle { get; set; }
        /// <summary>
        /// String view of iMaskAngle. The setter throws on null or on text that is not an integer
        /// in the defaultNFI format. The getter formats with the current culture.
        /// </summary>
        public string MaskAngle
        {
            get
            {
                return iMaskAngle.ToString();
            }
            set
            {
                iMaskAngle = int.Parse(value, cr.defaultNFI);
            }
        }
        public string FrequencyBitRate { get; set; } 
        public string MaxDiffAge { get; set; } 
        public string Thisport { get; set; } 
        private string _myDiffSource = "";
        /// <summary>
        /// An exact "WAAS" is stored as "SBAS". Any other value, including lower-case "waas", is
        /// stored as given.
        /// </summary>
        public string DiffSource
        {
            get
            {
                return _myDiffSource;
            }
            set
            {
                if (value == "WAAS")
                {
                    _myDiffSource = "SBAS";
                }
                else
                {
                    _myDiffSource = value;
                }
            }
        }
        private string _myDiffType = "";
        /// <summary>
        /// DiffTypeChanged is set only when a non-empty type is replaced by a different one. For
        /// example, "" to "RTCM" leaves the flag alone, while "RTCM" to "SBAS" sets it true.
        /// Assigning the same value does nothing, and the setter never clears the flag.
        /// </summary>
        public string DiffType
        {
            get
            {
                return _myDiffType;
            }
            set
            {
                if (_myDiffType != value)
                {
                    if (_myDiffType != "")
                    {
                        _myDiffType = value;
                        DiffTypeChanged = true;
                    }
                    else
                    {
                        _myDiffType = value;
                    }
                }
            }
        }
        public bool DiffTypeChanged { get; set; } 
        public string DiffMode { get; set; } 
        public string UsedL1Sats { get; set; } 
        public string UsedL2Sats { get; set; } 
        public string UsedG1Sats { get; set; } 
        public string UsedG2Sats { get; set; } 
        public string GPSOnlyMode { get; set; } 
        public string SmoothingTime { get; set; } 
        public string TunnelMode { get; set; } 
        public string MixedMode { get; set; } 
        public string SBASRMode { get; set; } 
        public string TimekeepMode { get; set; } 
        public string GGAALLGNSSNMEA { get; set; } 
        public string BaseMode { get; set; } 
        public string GlofixMode { get; set; } 
        public string AltitudeAiding { get; set; } 
        public string AidingNumericalValue { get; set; } 
        public string SBASPRNS { get; set; } 
        /// <summary>
        /// Converts between the stored comma list in SBASPRNS and a labelled group string. Both
        /// directions match substrings, and the first group found wins in this order: WAAS, EGNOS,
        /// GAGAN, MSAS.
        /// </summary>
        public string SBASSelectedPRN
        {
            get
            {
                string sAuto = "";
                // SBASPRNS must not be null. Initialize sets it to "".
                if (this.SBASPRNS.Contains("AUTO"))
                {
                    sAuto = ", AUTO";
                }

                // Contains matches substrings, so any PRN list holding "133" selects the WAAS
                // label. For example, "133,135,138,AUTO" yields "WAAS: 133, 135, 138, AUTO".
                if (SBASPRNS.Contains("133")
                    || SBASPRNS.Contains("135")
                    || SBASPRNS.Contains("138"))
                {
                    return "WAAS: 133, 135, 138" + sAuto;
                }
                else if (SBASPRNS.Contains("120")
                    || SBASPRNS.Contains("124")
                    || SBASPRNS.Contains("126"))
                {
                    return "EGNOS: 120, 124, 126" + sAuto;
                }
                else if (SBASPRNS.Contains("127"))
                {
                    return "GAGAN: 127" + sAuto;
                }
                else if (SBASPRNS.Contains("129")
                    || SBASPRNS.Contains("137"))
                {
                    return "MSAS: 129, 137" + sAuto;
                }
                else if (SBASPRNS.Contains("AUTO"))
                {
                    // This is reached only when AUTO is present without any known PRN.
                    return "AUTO";
                }
                else return "";
            }
            // Parses a label back into the compact form. For example, "EGNOS: 120, 124, 126, AUTO"
            // stores "120,124,126,AUTO", and a plain "AUTO" stores "AUTO". A value with neither a
            // known PRN nor AUTO leaves SBASPRNS unchanged.
            set
            {
                string sAuto = "";
                if (value.Contains("AUTO"))
                {
                    sAuto = ",AUTO";
                    SBASPRNS = "AUTO";
                }

                if (value.Contains("133")
                    || value.Contains("135")
                    || value.Contains("138"))
                {
                    SBASPRNS = "133,135,138" + sAuto;
                }
                else if (value.Contains("120")
                    || value.Contains("124")
                    || value.Contains("126"))
                {
                    SBASPRNS = "120,124,126" + sAuto;
                }
                else if (value.Contains("127"))
                {
                    SBASPRNS = "127" + sAuto;
                }
                else if (value.Contains("129")
                    || value.Contains("137"))
                {
                    SBASPRNS = "129,137" + sAuto;
                }
            }
        }
        /// <summary>
        /// Folds AltitudeAiding and AidingNumericalValue into one choice string, and splits a
        /// choice back into the two fields.
        /// </summary>
        public string BindAltitudeAiding
        {
            get
            {
                if (AltitudeAiding == "NEVER")
                {
                    return "NEVER (3D ONLY)";
                }
                else if (AltitudeAiding == "SATS"
                    && AidingNumericalValue == "4")
                {
                    return "AUTO 2D/3D";
                }
                else if (AltitudeAiding == "SATS")
                {
                    return "SATS";
                }
                else if (AltitudeAiding == "SOMETIMES")
                {
                    return "SOMETIMES (PDOP)";
                }
                else if (AltitudeAiding == "ALWAYS")
                {
                    return "ALWAYS (ELL HGT)";
                }
                else
                {
                    return "";
                }
            }
            // Matches on the start of the value, so the labels from the getter, such as "SOMETIMES
            // (PDOP)", parse back. Every branch except AUTO clears AidingNumericalValue, so
            // choosing "SATS" drops a previously stored number. An unrecognised value clears both
            // fields.
            set
            {
                if (value.StartsWith("NEVER"))
                {
                    AltitudeAiding = "NEVER";
                    AidingNumericalValue = "";
                }
                else if (value.StartsWith("AUTO"))
                {
                    AltitudeAiding = "SATS";
                    AidingNumericalValue = "4";
                }
                else if (value.StartsWith("SATS"))
                {
                    AltitudeAiding = "SATS";
                    AidingNumericalValue = "";
                }
                else if (value.StartsWith("SOMETIMES"))
                {
                    AltitudeAiding = "SOMETIMES";
                    AidingNumericalValue = "";
                }
                else if (value.StartsWith("ALWAYS"))
                {
                    AltitudeAiding = "ALWAYS";
                    AidingNumericalValue = "";
                }
                else
                {
                    AltitudeAiding = "";
                    AidingNumericalValue = "";
                }
            }
        }
        public string AirMode { get; set; } 
        public float fApproximateLatitude { get; set; } 
        /// <summary>
        /// The setter parses with defaultNFI and throws on null or malformed text. The getter uses
        /// the current culture, so the text it returns may not parse back under a different number
        /// format.
        /// </summary>
        public string ApproximateLatitude
        {
            get
            {
                return fApproximateLatitude.ToString();
            }
            set
            {
                fApproximateLatitude = float.Parse(value, cr.defaultNFI);
            }
        }
        public float fApproximateLongitude { get; set; } 
        /// <summary>
        /// Same parsing and formatting rules as ApproximateLatitude.
        /// </summary>
        public string ApproximateLongitude
        {
            get
            {
                return fApproximateLongitude.ToString();
            }
            set
            {
                fApproximateLongitude = float.Parse(value, cr.defaultNFI);
            }
        }
        /// <summary>
        /// This is private, so it is reachable from outside only through the FrequencySetup string,
        /// or through Copy.
        /// </summary>
        private float fFrequencySetup { get; set; } 
        /// <summary>
        /// The setter parses with defaultNFI and throws on null or malformed text. The getter
        /// formats with the current culture.
        /// </summary>
        public string FrequencySetup
        {
            get
            {
                return fFrequencySetup.ToString();
            }
            set
            {
                fFrequencySetup = float.Parse(value, cr.defaultNFI);
            }
        }
    }
}
