using System;

namespace CommonCode
{
    /// <summary>
    /// Each message rate is stored as a frequency in Hz, and 0 means the message is off. A value
    /// below 1 is a fraction of a hertz: 0.2 Hz gives one message every 1 / 0.2 = 5 seconds. Adding
    /// a message means updating four places: a float property, a string wrapper, Initialize and
    /// Copy.
    /// </summary>
    public class PortDataConfig
    {
        /// <summary>
        /// Baud rate in bits per second. Initialize(true) sets it to 0, and Initialize(false)
        /// leaves it as it was.
        /// </summary>
        public int iBaudRate { get; set; }
        public float fGGARate { get; set; }
        public float fGLLRate { get; set; }
        public float fGNSRate { get; set; }
        public float fGRSRate { get; set; }
        public float fGSARate { get; set; }
        public float fGSTRate { get; set; }
        public float fGSVRate { get; set; }
        public float fRD1Rate { get; set; }
        public float fRMCRate { get; set; }
        public float fRRERate { get; set; }
        public float fVTGRate { get; set; }
        public float fZDARate { get; set; }
        public float fHPRRate { get; set; }
        public float fROTRate { get; set; }
        public float fHDTRate { get; set; }
        public float fHEVRate { get; set; }
        public float fHDGRate { get; set; }
        public float fGNGNSRate { get; set; }
        public float fGNGSARate { get; set; }
        public float fGLGSVRate { get; set; }
        public float fRTCM3Rate { get; set; }
        public float fDFXRate { get; set; }
        public float fROXRate { get; set; }
        public float fCMRRate { get; set; }
        public float fPASHRRate { get; set; }
        public float fPTSS1Rate { get; set; }
        public float fRTKSTATRate { get; set; }
        public float fGBSRate { get; set; }
        public float fALMRate { get; set; }
        public float fDTMRate { get; set; }
        public float fHDMRate { get; set; }
        public float fBin1Rate { get; set; }
        public float fBin2Rate { get; set; }
        public float fBin62Rate { get; set; }
        public float fBin65Rate { get; set; }
        public float fBin66Rate { get; set; }
        public float fBin69Rate { get; set; }
        public float fBin76Rate { get; set; }
        public float fBin80Rate { get; set; }
        public float fBin89Rate { get; set; }
        public float fBin93Rate { get; set; }
        public float fBin94Rate { get; set; }
        public float fBin95Rate { get; set; }
        public float fBin96Rate { get; set; }
        public float fBin97Rate { get; set; }
        public float fBin98Rate { get; set; }
        public float fBin99Rate { get; set; }
        public float fBin100Rate { get; set; }

        /// <summary>
        /// Text form of the baud rate. The setter uses int.Parse, so empty or non-numeric text
        /// throws FormatException, null throws ArgumentNullException, and iBaudRate is left
        /// unchanged in either case.
        /// </summary>
        public string sBaudRate
        {
            get
            {
                return iBaudRate.ToString();
            }
            set
            {
                iBaudRate = int.Parse(value);
            }
        }

        /// <summary>
        /// Every sXXXRate property below follows the same pattern. The getter formats the stored
        /// float through sGetPortRate, and the setter parses text through fSetPortRate. Setting
        /// null throws when fSetPortRate calls ToUpper.
        /// </summary>
        public string sGGARate
        {
            get
            {
                return sGetPortRate(fGGARate);
            }
            set
            {
                fGGARate = fSetPortRate(value);
            }
        }

        public string sGLLRate
        {
            get
            {
                return sGetPortRate(fGLLRate);
            }
            set
            {
                fGLLRate = fSetPortRate(value);
            }
        }

        public string sGNSRate
        {
            get
            {
                return sGetPortRate(fGNSRate);
            }
            set
            {
                fGNSRate = fSetPortRate(value);
            }
        }
        
        public string sGRSRate
        {
            get
            {
                return sGetPortRate(fGRSRate);
            }
            set
            {
                fGRSRate = fSetPortRate(value);
            }
        }
        
        public string sGSARate
        {
            get
            {
                return sGetPortRate(fGSARate);
            }
            set
            {
                fGSARate = fSetPortRate(value);
            }
        }
        
        public string sGSTRate
        {
            get
            {
                return sGetPortRate(fGSTRate);
            }
            set
            {
                fGSTRate = fSetPortRate(value);
            }
        }
        
        public string sGSVRate
        {
            get
            {
                return sGetPortRate(fGSVRate);
            }
            set
            {
                fGSVRate = fSetPortRate(value);
            }
        }
        
        public string sRD1Rate
        {
            get
            {
                return sGetPortRate(fRD1Rate);
            }
            set
            {
                fRD1Rate = fSetPortRate(value);
            }
        }
        
        public string sRMCRate
        {
            get
            {
                return sGetPortRate(fRMCRate);
            }
            set
            {
                fRMCRate = fSetPortRate(value);
            }
        }
        
        public string sRRERate
        {
            get
            {
                return sGetPortRate(fRRERate);
            }
            set
            {
                fRRERate = fSetPortRate(value);
            }
        }

        public string sVTGRate
        {
            get
            {
                return sGetPortRate(fVTGRate);
            }
            set
            {
                fVTGRate = fSetPortRate(value);
            }
        }

        
        public string sZDARate
        {
            get
            {
                return sGetPortRate(fZDARate);
            }
            set
            {
                fZDARate = fSetPortRate(value);
            }
        }

        public string sHPRRate
        {
            get
            {
                return sGetPortRate(fHPRRate);
            }
            set
            {
                fHPRRate = fSetPortRate(value);
            }
        }
        
        public string sROTRate
        {
            get
            {
                return sGetPortRate(fROTRate);
            }
            set
            {
                fROTRate = fSetPortRate(value);
            }
        }
        
        public string sHDTRate
        {
            get
            {
                return sGetPortRate(fHDTRate);
            }
            set
            {
                fHDTRate = fSetPortRate(value);
            }
        }
        
        public string sHEVRate
        {
            get
            {
                return sGetPortRate(fHEVRate);
            }
            set
            {
                fHEVRate = fSetPortRate(value);
            }
        }
        
        public string sHDGRate
        {
            get
            {
                return sGetPortRate(fHDGRate);
            }
            set
            {
                fHDGRate = fSetPortRate(value);
            }
        }
        
        public string sGNGNSRate
        {
            get
            {
                return sGetPortRate(fGNGNSRate);
            }
            set
            {
                fGNGNSRate = fSetPortRate(value);
            }
        }
        
        public string sGNGSARate
        {
            get
            {
                return sGetPortRate(fGNGSARate);
            }
            set
            {
                fGNGSARate = fSetPortRate(value);
            }
        }
        
        public string sGLGSVRate
        {
            get
            {
                return sGetPortRate(fGLGSVRate);
            }
            set
            {
                fGLGSVRate = fSetPortRate(value);
            }
        }
        
        public string sRTCM3Rate
        {
            get
            {
                return sGetPortRate(fRTCM3Rate);
            }
            set
            {
                fRTCM3Rate = fSetPortRate(value);
            }
        }
        
        public string sDFXRate
        {
            get
            {
                return sGetPortRate(fDFXRate);
            }
            set
            {
                fDFXRate = fSetPortRate(value);
            }
        }
        
        public string sROXRate
        {
            get
            {
                return sGetPortRate(fROXRate);
            }
            set
            {
                fROXRate = fSetPortRate(value);
            }
        }
        
        public string sCMRRate
        {
            get
            {
                return sGetPortRate(fCMRRate);
            }
            set
            {
                fCMRRate = fSetPortRate(value);
            }
        }
        
        public string sPASHRRate
        {
            get
            {
                return sGetPortRate(fPASHRRate);
            }
            set
            {
                fPASHRRate = fSetPortRate(value);
            }
        }
        
        public string sPTSS1Rate
        {
            get
            {
                return sGetPortRate(fPTSS1Rate);
            }
            set
            {
                fPTSS1Rate = fSetPortRate(value);
            }
        }
        
        public string sRTKSTATRate
        {
            get
            {
                return sGetPortRate(fRTKSTATRate);
            }
            set
            {
                fRTKSTATRate = fSetPortRate(value);
            }
        }
        
        public string sGBSRate
        {
            get
            {
                return sGetPortRate(fGBSRate);
            }
            set
            {
                fGBSRate = fSetPortRate(value);
            }
        }
        
        public string sALMRate
        {
            get
            {
                return sGetPortRate(fALMRate);
            }
            set
            {
                fALMRate = fSetPortRate(value);
            }
        }
        
        public string sDTMRate
        {
            get
            {
                return sGetPortRate(fDTMRate);
            }
            set
            {
                fDTMRate = fSetPortRate(value);
            }
        }
        
        public string sHDMRate
        {
            get
            {
                return sGetPortRate(fHDMRate);
            }
            set
            {
                fHDMRate = fSetPortRate(value);
            }
        }

        public string sBin1Rate
        {
            get
            {
                return sGetPortRate(fBin1Rate);
            }
            set
            {
                fBin1Rate = fSetPortRate(value);
            }
        }
        
        public string sBin2Rate
        {
            get
            {
                return sGetPortRate(fBin2Rate);
            }
            set
            {
                fBin2Rate = fSetPortRate(value);
            }
        }
        
        public string sBin62Rate
        {
            get
            {
                return sGetPortRate(fBin62Rate);
            }
            set
            {
                fBin62Rate = fSetPortRate(value);
            }
        }
        
        public string sBin65Rate
        {
            get
            {
                return sGetPortRate(fBin65Rate);
            }
            set
            {
                fBin65Rate = fSetPortRate(value);
            }
        }
        
        public string sBin66Rate
        {
            get
            {
                return sGetPortRate(fBin66Rate);
            }
            set
            {
                fBin66Rate = fSetPortRate(value);
            }
        }
        
        public string sBin69Rate
        {
            get
            {
                return sGetPortRate(fBin69Rate);
            }
            set
            {
                fBin69Rate = fSetPortRate(value);
            }
        }
        
        public string sBin76Rate
        {
            get
            {
                return sGetPortRate(fBin76Rate);
            }
            set
            {
                fBin76Rate = fSetPortRate(value);
            }
        }
        
        public string sBin80Rate
        {
            get
            {
                return sGetPortRate(fBin80Rate);
            }
            set
            {
                fBin80Rate = fSetPortRate(value);
            }
        }
        
        public string sBin89Rate
        {
            get
            {
                return sGetPortRate(fBin89Rate);
            }
            set
            {
                fBin89Rate = fSetPortRate(value);
            }
        }
        
        public string sBin93Rate
        {
            get
            {
                return sGetPortRate(fBin93Rate);
            }
            set
            {
                fBin93Rate = fSetPortRate(value);
            }
        }
        
        public string sBin94Rate
        {
            get
            {
                return sGetPortRate(fBin94Rate);
            }
            set
            {
                fBin94Rate = fSetPortRate(value);
            }
        }
        
        public string sBin95Rate
        {
            get
            {
                return sGetPortRate(fBin95Rate);
            }
            set
            {
                fBin95Rate = fSetPortRate(value);
            }
        }
        
        public string sBin96Rate
        {
            get
            {
                return sGetPortRate(fBin96Rate);
            }
            set
            {
                fBin96Rate = fSetPortRate(value);
            }
        }
        
        public string sBin97Rate
        {
            get
            {
                return sGetPortRate(fBin97Rate);
            }
            set
            {
                fBin97Rate = fSetPortRate(value);
            }
        }
        
        public string sBin98Rate
        {
            get
            {
                return sGetPortRate(fBin98Rate);
            }
            set
            {
                fBin98Rate = fSetPortRate(value);
            }
        }
        
        public string sBin99Rate
        {
            get
            {
                return sGetPortRate(fBin99Rate);
            }
            set
            {
                fBin99Rate = fSetPortRate(value);
            }
        }
        
        public string sBin100Rate
        {
            get
            {
                return sGetPortRate(fBin100Rate);
            }
            set
            {
                fBin100Rate = fSetPortRate(value);
            }
        }

        /// <summary>
        /// A new instance starts with every rate off and the baud rate at 0.
        /// </summary>
        public PortDataConfig()
        {
            Initialize();
        }

        public void Initialize()
        {
            Initialize(true);
        }
        
        /// <summary>
        /// Passing false clears only the message rates. This lets a caller turn off every message
        /// while keeping the port speed it has already chosen.
        /// </summary>
        public void Initialize(bool ClearBaudRate)
        {
            if (ClearBaudRate)
            {
                iBaudRate = 0;
            }
            fGGARate = 0;
            fGLLRate = 0;
            fGNSRate = 0;
            fGRSRate = 0;
            fGSARate = 0;
            fGSTRate = 0;
            fGSVRate = 0;
            fRD1Rate = 0;
            fRMCRate = 0;
            fRRERate = 0;
            fVTGRate = 0;
            fZDARate = 0;
            fHPRRate = 0;
            fROTRate = 0;
            fHDTRate = 0;
            fHEVRate = 0;
            fHDGRate = 0;
            fGNGNSRate = 0;
            fGNGSARate = 0;
            fGLGSVRate = 0;
            fRTCM3Rate = 0;
            fDFXRate = 0;
            fROXRate = 0;
            fCMRRate = 0;
            fPTSS1Rate = 0;
            fRTKSTATRate = 0;
            fPASHRRate = 0;
            fGBSRate = 0;
            fALMRate = 0;
            fDTMRate = 0;
            fHDMRate = 0;
            fBin1Rate = 0;
            fBin2Rate = 0;
            fBin62Rate = 0;
            fBin65Rate = 0;
            fBin66Rate = 0;
            fBin69Rate = 0;
            fBin76Rate = 0;
            fBin80Rate = 0;
            fBin89Rate = 0;
            fBin93Rate = 0;
            fBin94Rate = 0;
            fBin95Rate = 0;
            fBin96Rate = 0;
            fBin97Rate = 0;
            fBin98Rate = 0;
            fBin99Rate = 0;
            fBin100Rate = 0;
        }
        
        /// <summary>
        /// Copies values field by field, so this instance shares no state with inConfig afterwards.
        /// A null inConfig throws NullReferenceException before any field changes. A field left out
        /// of this list would silently keep its old value after a copy.
        /// </summary>
        public void Copy(PortDataConfig inConfig)
        {
            iBaudRate = inConfig.iBaudRate;
            fGGARate = inConfig.fGGARate;
            fGLLRate = inConfig.fGLLRate;
            fGNSRate = inConfig.fGNSRate;
            fGRSRate = inConfig.fGRSRate;
            fGSARate = inConfig.fGSARate;
            fGSTRate = inConfig.fGSTRate;
            fGSVRate = inConfig.fGSVRate;
            fRD1Rate = inConfig.fRD1Rate;
            fRMCRate = inConfig.fRMCRate;
            fRRERate = inConfig.fRRERate;
            fVTGRate = inConfig.fVTGRate;
            fZDARate = inConfig.fZDARate;
            fHPRRate = inConfig.fHPRRate;
            fROTRate = inConfig.fROTRate;
            fHDTRate = inConfig.fHDTRate;
            fHEVRate = inConfig.fHEVRate;
            fHDGRate = inConfig.fHDGRate;
            fGNGNSRate = inConfig.fGNGNSRate;
            fGNGSARate = inConfig.fGNGSARate;
            fGLGSVRate = inConfig.fGLGSVRate;
            fRTCM3Rate = inConfig.fRTCM3Rate;
            fDFXRate = inConfig.fDFXRate;
            fROXRate = inConfig.fROXRate;
            fCMRRate = inConfig.fCMRRate;
            fPTSS1Rate = inConfig.fPTSS1Rate;
            fRTKSTATRate = inConfig.fRTKSTATRate;
            fPASHRRate = inConfig.fPASHRRate;
            fGBSRate = inConfig.fGBSRate;
            fALMRate = inConfig.fALMRate;
            fDTMRate = inConfig.fDTMRate;
            fHDMRate = inConfig.fHDMRate;
            fBin1Rate = inConfig.fBin1Rate;
            fBin2Rate = inConfig.fBin2Rate;
            fBin62Rate = inConfig.fBin62Rate;
            fBin65Rate = inConfig.fBin65Rate;
            fBin66Rate = inConfig.fBin66Rate;
            fBin69Rate = inConfig.fBin69Rate;
            fBin76Rate = inConfig.fBin76Rate;
            fBin80Rate = inConfig.fBin80Rate;
            fBin89Rate = inConfig.fBin89Rate;
            fBin93Rate = inConfig.fBin93Rate;
            fBin94Rate = inConfig.fBin94Rate;
            fBin95Rate = inConfig.fBin95Rate;
            fBin96Rate = inConfig.fBin96Rate;
            fBin97Rate = inConfig.fBin97Rate;
            fBin98Rate = inConfig.fBin98Rate;
            fBin99Rate = inConfig.fBin99Rate;
            fBin100Rate = inConfig.fBin100Rate;
        }
        
        /// <summary>
        /// Maps a rate in Hz to its display text. The comparisons use exact float equality, so only
        /// the listed values are recognised, such as 0.25 becoming "4 sec" because 1 / 0.25 = 4.
        /// Any other value, for example 0.3 or 3, returns an empty string rather than throwing.
        /// Values produced by fSetPortRate always use the same float literals, so a
        /// text-to-float-to-text round trip gives the canonical text back.
        /// </summary>
        private string sGetPortRate(float fRate)
        {
            if (fRate == 0) return "Off";
            else if (fRate == 0.1f) return "10 sec";
            else if (fRate == 0.2f) return "5 sec";
            else if (fRate == 0.25f) return "4 sec";
            else if (fRate == 0.5f) return "2 sec";
            else if (fRate == 1) return "1 Hz";
            else if (fRate == 2) return "2 Hz";
            else if (fRate == 4) return "4 Hz";
            else if (fRate == 5) return "5 Hz";
            else if (fRate == 10) return "10 Hz";
            else if (fRate == 20) return "20 Hz";
            else return "";
        }

        /// <summary>
        /// Maps display text to a rate in Hz, the inverse of sGetPortRate. Text that matches none
        /// of the listed entries returns 0, so an unknown or empty entry turns the message off
        /// rather than raising an error.
        /// </summary>
        private float fSetPortRate(string fRate)
        {
            // Upper-casing and trimming make the match ignore case and surrounding spaces. For
            // example, " 5 sec " becomes "5 SEC", which returns 0.2. The comparisons below must
            // therefore be written in upper case to match.
            fRate = fRate.ToUpper().Trim();
            if (fRate == "Off") return 0;
            else if (fRate == "10 SEC") return 0.1f;
            else if (fRate == "5 SEC") return 0.2f;
            else if (fRate == "4 SEC") return 0.25f;
            else if (fRate == "2 SEC") return 0.5f;
            else if (fRate == "1 HZ") return 1;
            else if (fRate == "2 HZ") return 2;
            else if (fRate == "4 HZ") return 4;
            else if (fRate == "5 HZ") return 5;
            else if (fRate == "10 HZ") return 10;
            else if (fRate == "20 HZ") return 20;
            else return 0;
        }
    }
}
