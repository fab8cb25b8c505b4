using System;

namespace CommonCode
{
	/// <summary>
	/// Collects various read-back configuration items as defined in the Vector 5-byte message.
	/// <para>
	/// Keep the description labels (those starting with "c") clean so they can be bound
	/// to BaseControls to configure text box labels if needed.
	/// </para>
	/// </summary>
	public class VectorConfig
	{
		/// <summary>
		/// CommonResources class to use.
		/// </summary>
		CommonResources cr = new CommonResources();


		/// <summary>
		/// Initializes a new VectorConfig in an empty state.
		/// </summary>
		public VectorConfig()
		{
			// Constructing through Initialize means every string property starts as "" rather than
			// null, so getters such as BindRollConfig can call ToUpper without a null check.
			Initialize();
		}


        /// <summary>
        /// NMEA HE or GP settings.
        /// </summary>
        private bool bNMEAHE;


        /// <summary>
		/// High Motion Profile setting.
		/// </summary>
		private bool bHIGHMP;


		/// <summary>
		/// Gyro Aiding mode setting.
		/// </summary>
		private bool bGyroAid;


        /// <summary>
        /// Exact mode setting.
        /// </summary>
        private bool bExact;


		/// <summary>
		/// Negative Tilt mode setting.
		/// </summary>
		private bool bNegativeTilt;


		/// <summary>
		/// Tilt Aid mode setting.
		/// </summary>
		private bool bTiltAid;


		/// <summary>
		/// Board flip mode setting.
		/// </summary>
		private bool bFlipBoard;


		/// <summary>
		/// Board level setting.
		/// </summary>
		private bool bLevel;


		/// <summary>
		/// Pitch/Roll orientation matrix setting.
		/// <para>
		/// Yes = Roll W
		/// No = Pitch W
		/// </para>
		/// </summary>
		private string rollConfig;
        /// <summary>
        /// Raw read-back text, expected to be "Yes" or "No"; BindRollConfig maps it to "Roll" or
        /// "Pitch" for display.
        /// </summary>
        public string RollConfig
        {
            get { return rollConfig; }
            set { rollConfig = value; }
        }
        public string BindRollConfig
        {
            get
            {
                // Case-insensitive; any value other than "YES", including "", reads as "Pitch". A
                // null RollConfig would throw here.
                if (RollConfig.ToUpper() == "YES")
                    return "Roll";
                else
                    return "Pitch";
            }
            set
            {
                // Only "ROLL" (any case) selects "Yes"; every other value, including "Pitch" or
                // "", stores "No". A null value would throw.
                if (value.ToUpper() == "ROLL")
                    RollConfig = "Yes";
                else
                    RollConfig = "No";
            }
        }


		/// <summary>
		/// Master Sensor Configuration flag indicating that the current sensor is
		/// used to accumulate tag data.
		/// <para>
		/// Some older code will refer to this data as TagSNR.
		/// </para>
		/// </summary>
		private bool masterSNR;
        public bool MasterSNR
        {
            get { return masterSNR; }
            set { masterSNR = value; }
        }


		/// <summary>
		/// Flag indicating that the last NMEA update was a valid HE sentence.
		/// </summary>
		private bool validHeading;
        public bool ValidHeading
        {
            get { return validHeading; }
            set { validHeading = value; }
        }


        /// <summary>
        /// Flag indicating that the HSOut heading should come from the GPS
        /// </summary>
        private bool headingFromGPS;
        public bool HeadingFromGPS
        {
            get { return headingFromGPS; }
            set { headingFromGPS = value; }
        }


		/// <summary>
		/// Pitch Time Constant.
		/// </summary>
		private string pitchTau;
        public string PTAU
        {
            get { return pitchTau; }
            set { pitchTau = value; }
        }


		/// <summary>
		/// Heading Time Constant.
		/// </summary>
		private string headingTau;
        public string HTAU
        {
            get { return headingTau; }
            set { headingTau = value; }
        }


		/// <summary>
		/// Magnetometer Separation distance in Meters.
		/// </summary>
		private string magnetometerSeparation;
        public string MSEP
        {
            get { return magnetometerSeparation; }
            set { magnetometerSeparation = value; }
        }


		/// <summary>
		/// COG / SOG Separation distance in Meters.
		/// </summary>
		private string cogSeparation;
        public string CSEP
        {
            get { return cogSeparation; }
            set { cogSeparation = value; }
        }


		/// <summary>
		/// Heading rate Time Constant.
		/// </summary>
		private string headingRateTau;
        public string HRTAU
        {
            get { return headingRateTau; }
            set { headingRateTau = value; }
        }


		/// <summary>
		/// Speed Time Constant.
		/// </summary>
		private string speedTau;
        public string SPDTAU
        {
            get { return speedTau; }
            set { speedTau = value; }
        }


		/// <summary>
		/// Heading Heave Bias.
		/// </summary>
		private string headingBias;
        public string HBias
        {
            get { return headingBias; }
            set { headingBias = value; }
        }


		/// <summary>
		/// Pitch Heave Bias.
		/// </summary>
		private string pitchBias;
        public string PBias
        {
            get { return pitchBias; }
            set { pitchBias = value; }
        }


		/// <summary>
		/// COG Time Constant.
		/// </summary>
		private string cogTau;
        public string COGTAU
        {
            get { return cogTau; }
            set { cogTau = value; }
        }


		/// <summary>
		/// RAIM Heading Pitch and Roll Limit setting.
		/// </summary>
		private string raimHPR;
		public string RAIMHPR
		{
			get
			{ 
				return raimHPR; 
			}
			set
			{
				raimHPR = value; 
			}
		}



		/// <summary>
		/// RAIM HPR Valid Probability setting.
		/// </summary>
		private string raimProbHPR;
		public string RAIMProbHPR
		{
			get
			{ 
				return raimProbHPR; 
			}
			set
			{
				raimProbHPR = value; 
			}
		}



		/// <summary>
		/// RAIM False Alarm Probability setting.
		/// </summary>
		private string raimProbFalse;
        public string RAIMProbFalse
        {
            get { return raimProbFalse; }
            set { raimProbFalse = value; }
        }


        /// <summary>
        /// NMEA Sentence Format setting.
        /// </summary>
        public string NMEAHE
        {
            get
            {
                // "HE" when the flag is set, otherwise "GP", so an empty or unrecognised input
                // reads back as "GP".
                if (bNMEAHE)
                    return "HE";
                else
                    return "GP";
            }
            set
            {
                // Exact and case-sensitive with no trimming: "he", "yes" or " HE" all clear the
                // flag. "GP" from the getter clears it too, so Copy round-trips the value.
                if (value == "1" || value == "HE" ||
                    value == "YES")
                    bNMEAHE = true;
                else
                    bNMEAHE = false;
            }
        }


		/// <summary>
		/// High Motion Profile setting.
		/// </summary>
		public string HIGHMP
		{
			get
			{ 
				// Stored as a bool, so any input other than "yes" (case-insensitive, trimmed)
				// reads back as "No", and "" after Initialize shows "No".
				return ConvertBoolToYesNo(bHIGHMP); 
			}
			set
			{ 
				bHIGHMP = ConvertYesNoToBool(value); 
			}
		}


		/// <summary>
		/// Gyro Aiding mode setting.
		/// </summary>
		public string GyroAid
		{
			get
			{ 
				return ConvertBoolToYesNo(bGyroAid);
			}
			set
			{ 
				bGyroAid = ConvertYesNoToBool(value);
			}
		}


        /// <summary>
        /// Exact mode setting.
        /// </summary>
        public string Exact
        {
            get { return ConvertBoolToYesNo(bExact); }
            set { bExact = ConvertYesNoToBool(value); }
        }


		/// <summary>
		/// Negative Tilt mode setting.
		/// </summary>
		public string NegativeTilt
		{
			get
			{ 
				return ConvertBoolToYesNo(bNegativeTilt); 
			}
			set
			{ 
				bNegativeTilt = ConvertYesNoToBool(value); 
			}
		}


		/// <summary>
		/// Tilt Aid mode setting.
		/// </summary>
		public string TiltAid
		{
			get
			{ 
				return ConvertBoolToYesNo(bTiltAid); 
			}
			set
			{ 
				bTiltAid = ConvertYesNoToBool(value); 
			}
		}


		/// <summary>
		/// Board flip mode setting.
		/// </summary>
		public string FlipBoard
		{
			get
			{ 
				return ConvertBoolToYesNo(bFlipBoard); 
			}
			set
			{ 
				bFlipBoard = ConvertYesNoToBool(value); 
			}
		}



		/// <summary>
		/// Board level setting.
		/// </summary>
		public string Level
		{
			get
			{ 
				return ConvertBoolToYesNo(bLevel); 
			}
			set
			{ 
				bLevel = ConvertYesNoToBool(value); 
			}
		}


		/// <summary>
		/// Represents heading in floating point degrees, accumulates single byte from vector 2 byte.
		/// </summary>
		private float heading;
		public float fHeading
		{
			get
			{ 
				return (heading); 
			}
			set
			{ 
				heading = value; 
			}
		}



		/// <summary>
		/// Represents heading in a formatted string nnn.dd
		/// </summary>
		public string Heading
		{
			get
			{ 
				// Formats with the current culture, while the setter parses with cr.defaultNFI.
				return fHeading.ToString("#0.00");
			}
			set
			{ 
				// Throws on "" or text that defaultNFI cannot parse. The assignment happens only
				// after a successful parse, so a failed parse leaves fHeading unchanged.
				fHeading = float.Parse(value, cr.defaultNFI);
			}
		}


		/// <summary>
		/// Represents pitch in floating point degrees, accumulates single byte from vector 2 byte.
		/// </summary>
		private double pitch;
        public double dPitch
        {
            get { return pitch; }
            set { pitch = value; }
        }


		/// <summary>
		/// Represents pitch in a formatted string nnn.dd
		/// </summary>
		public string Pitch
		{
			get
			{ 
				// Always two decimals, with at least one integer digit, e.g. -0.5 gives "-0.50".
				return dPitch.ToString("0.00");
			}
		}



		/// <summary>
		/// Represents roll in floating point degrees, accumulates single byte from vector 2 byte.
		/// </summary>
		private double roll;
        public double dRoll
        {
            get { return roll; }
            set { roll = value; }
        }


		/// <summary>
		/// Represents roll in a formatted string nnn.dd
		/// </summary>	
		public string Roll
		{
			get
			{ 
				return dRoll.ToString("0.00");
			}
		}



		/// <summary>
		/// Represents heave in floating point degrees, accumulates single byte from vector 2 byte.
		/// </summary>
		private double heave;
        public double dHeave
        {
            get { return heave; }
            set { heave = value; }
        }


		/// <summary>
		/// Represents heave in a formatted string nnn.dd
		/// </summary>
		public string Heave
		{
			get
			{ 
				return dHeave.ToString("0.00");
			}
		}


        /// <summary>
        /// Returns the signed difference between COG and Heading
        /// </summary>
        public string Yaw
        {
            get
            {
                // Accessing the current COG from GPS database.
                float f = GPSDatabase.Instance.fCOG - fHeading;
                // Exactly +-180 stays as is. Only a value outside the range is shifted by a single
                // 360, which is enough because both inputs are expected in 0..360.
                if ((f >= 0) && (f <= 180) || (f <= 0) && (f >= -180))
                    return f.ToString("0.00");
                else if (f > 180)
                    return (f - 360).ToString("0.00");
                else if (f < -180)
                    return (f + 360).ToString("0.00");
                else
                    return "";
            }
        }


		/// <summary>
		/// Represents rate of turn in floating point degrees, accumulates single byte from vector 1 byte.
        /// This fROT value is converted to user required ROT format when displayed. If user wants to see it in 
        /// deg/min - then vectordata.fROT = vectordata.fROT / 60.00f. fROT is always stored in deg/sec. The
        /// conversion is done only when it is printed.
		/// </summary>
		private float rateOfTurn;
		/// <summary>
		/// Always held in deg/sec; ROT converts only on output.
		/// </summary>
		public float fROT
		{
			get
			{ 
				return (rateOfTurn); 
			}
			set
			{ 
				rateOfTurn = value; 
			}
		}



		/// <summary>
		/// Represents rate of turn in a formatted string nnn.dd
		/// </summary>
		public string ROT
		{
			get
			{
                // Registry index 0 shows fROT divided by 60, e.g. 6.0 gives "0.10". Any other
                // index shows the stored value unchanged.
                if (PM3.PocketMaxRegistryHandler.Instance.ROTTypeIndex ==0)
					return ((fROT/60f).ToString("#0.00"));
				else
					return (fROT.ToString("#0.00"));
            }
		}


        /// <summary>Stores the NMEA2000 manufacturer code</summary>
        private string n2kManufacturerCode;
        public string N2KMCODE
        {
            get { return n2kManufacturerCode; }
            set { n2kManufacturerCode = value; }
        }

        /// <summary>Stores the NMEA2000 product code</summary>
        private string n2kProductCode;
        public string N2KPCODE
        {
            get { return n2kProductCode; }
            set { n2kProductCode = value; }
        }

        /// <summary>Stores the NMEA2000 model ID which is a string</summary>
        private string n2kModel;
        public string N2KModel
        {
            get { return n2kModel; }
            set { n2kModel = value; }
        }


        /// <summary>Stores the NMEA2000 software version which is a string</summary>
        private string n2kVersion;
        public string N2KVersion
        {
            get { return n2kVersion; }
            set { n2kVersion = value; }
        }


        /// <summary>Stores the current query mode</summary>
        private string queryMode;
        public string QueryMode
        {
            get { return queryMode; }
            set { queryMode = value; }
        }


		/// <summary>
		/// Initializes the entire VectorConfig to an empty state.
		/// </summary>
		public void Initialize()
		{
            // Bool-backed string properties set to "" become false, so afterwards they read "No"
            // and NMEAHE reads "GP", not "". The float and double values go to zero.
            HeadingFromGPS = false;
            MasterSNR = false;
            ValidHeading = false;
            fHeading = 0.0f;
            fROT = 0.0f;
            COGTAU = "";
            CSEP = "";
            FlipBoard = "";
            GyroAid = "";
            HBias = "";
            dHeave = 0.0d;
            HIGHMP = "";
            HRTAU = "";
            HTAU = "";
            Level = "";
            MSEP = "";
            NegativeTilt = "";
            PBias = "";
            dPitch = 0.0d;
            PTAU = "";
            dRoll = 0.0d;
            RollConfig = "";
            SPDTAU = "";
            TiltAid = "";
            N2KMCODE = "";
            N2KModel = "";
            N2KPCODE = "";
            N2KVersion = "";
            QueryMode = "";

            NMEAHE= "";
            Exact = "";
            RAIMHPR = "";
            RAIMProbHPR = "";
            RAIMProbFalse = "";
        }


		/// <summary>
		/// Performs a deep copy of the passed VectorConfig into the current VectorConfig.
		/// </summary>
		/// <param name="inConfig">Incoming VectorConfig to copy from.</param>
        public void Copy(VectorConfig inConfig)
        {
            // Copies through the public properties. Bool-backed settings therefore pass through
            // their Yes/No or HE/GP text and land on the same bool. Readings and flags are copied
            // directly. Strings are immutable, so sharing them is equivalent to a copy.
            HeadingFromGPS = inConfig.HeadingFromGPS;
            // MasterSNR and ValidHeading are copied along with the settings, so the target also
            // takes over the source's last-update state.
            MasterSNR = inConfig.MasterSNR;
            ValidHeading = inConfig.ValidHeading;
            fHeading = inConfig.fHeading;
            fROT = inConfig.fROT;
            COGTAU = inConfig.COGTAU;
            CSEP = inConfig.CSEP;
            FlipBoard = inConfig.FlipBoard;
            GyroAid = inConfig.GyroAid;
            HBias = inConfig.HBias;
            dHeave = inConfig.dHeave;
            HIGHMP = inConfig.HIGHMP;
            HRTAU = inConfig.HRTAU;
            HTAU = inConfig.HTAU;
            Level = inConfig.Level;
            MSEP = inConfig.MSEP;
            NegativeTilt = inConfig.NegativeTilt;
            PBias = inConfig.PBias;
            dPitch = inConfig.dPitch;
            PTAU = inConfig.PTAU;
            dRoll = inConfig.dRoll;
            RollConfig = inConfig.RollConfig;
            SPDTAU = inConfig.SPDTAU;
            TiltAid = inConfig.TiltAid;
            N2KMCODE = inConfig.N2KMCODE;
            N2KModel = inConfig.N2KModel;
            // Every field that Initialize clears is assigned here too; a new property needs adding
            // to both methods.
            N2KPCODE = inConfig.N2KPCODE;
            N2KVersion = inConfig.N2KVersion;
            QueryMode = inConfig.QueryMode;
            NMEAHE = inConfig.NMEAHE;
            Exact = inConfig.Exact;
            RAIMHPR = inConfig.RAIMHPR;
            RAIMProbHPR = inConfig.RAIMProbHPR;
            RAIMProbFalse = inConfig.RAIMProbFalse;
		}

		/// <summary>
		/// On/Off conversion routines.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		private string ConvertBoolToOnOff(bool input)
		{
			if (input)
				return "On";
			else
				return "Off";
		}

		/// <summary>
		/// Trimmed and case-insensitive: only "on" in some casing counts as true. A null input
		/// throws.
		/// </summary>
		private bool ConvertOnOffToBool(string input)
		{
			if (input.ToUpper().Trim() == "ON")
				return true;
			else
				return false;
		}


		/// <summary>
		/// Yes/No conversion routines.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		private string ConvertBoolToYesNo(bool input)
		{
			if (input)
				return "Yes";
			else
				return "No";
		}


		/// <summary>
		/// Trimmed and case-insensitive: " yes " is true, while "Y", "" and "No" are all false. A
		/// null input throws.
		/// </summary>
		private bool ConvertYesNoToBool(string input)
		{
			if (input.ToUpper().Trim() == "YES")
				return true;
			else
				return false;
		}

	}
}
