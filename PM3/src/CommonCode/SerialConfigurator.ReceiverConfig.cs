using System;
using System.Globalization;

namespace CommonCode
{
	public partial class SerialConfigurator: ISerialConfigurator
	{
		#region --- public config functions ---

		/// <summary>
		/// Sends one enable command for each binary and ASCII message whose rate is above zero; a
		/// zero or negative rate sends nothing, so this never turns a message off. The order of
		/// commands is fixed by the order of the checks.
		/// </summary>
		public void	WriteOutLoggingMessages()
		{
			// Prefix and suffix are empty here, so each line is sent as the bare command; they are
			// kept so that every command gets the same framing if either is set.
			string	sPrefix		= "";
			string	sSuffix		= "";
			if(db.LogMessagesConfig.fBin100Rate>0)
			{
				// The rate is formatted with ToString under the invariant culture, so a fractional
				// rate such as 0.5 is always written with a period decimal separator.
				OnWriteLine(sPrefix + "$JBIN,100," + db.LogMessagesConfig.fBin100Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);		System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin1Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,1," + db.LogMessagesConfig.fBin1Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin2Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,2," + db.LogMessagesConfig.fBin2Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin62Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,62," + db.LogMessagesConfig.fBin62Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin65Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,65," + db.LogMessagesConfig.fBin65Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin66Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,66," + db.LogMessagesConfig.fBin66Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin69Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,69," + db.LogMessagesConfig.fBin69Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin76Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,76," + db.LogMessagesConfig.fBin76Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin80Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,80," + db.LogMessagesConfig.fBin80Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin89Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,89," + db.LogMessagesConfig.fBin89Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin93Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,93," + db.LogMessagesConfig.fBin93Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin94Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,94," + db.LogMessagesConfig.fBin94Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin95Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,95," + db.LogMessagesConfig.fBin95Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin96Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,96," + db.LogMessagesConfig.fBin96Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin97Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,97," + db.LogMessagesConfig.fBin97Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin98Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,98," + db.LogMessagesConfig.fBin98Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fBin99Rate>0)
			{
				OnWriteLine(sPrefix + "$JBIN,99," + db.LogMessagesConfig.fBin99Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fCMRRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,CMR," + db.LogMessagesConfig.fCMRRate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fDFXRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,DFX," + db.LogMessagesConfig.fDFXRate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fROXRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,ROX," + db.LogMessagesConfig.fROXRate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fRTCM3Rate>0)
			{
				OnWriteLine(sPrefix + "$JASC,RTCM3," + db.LogMessagesConfig.fRTCM3Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fHEVRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPHEV," + db.LogMessagesConfig.fHEVRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGGARate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGGA," + db.LogMessagesConfig.fGGARate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGLGSVRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GLGSV," + db.LogMessagesConfig.fGLGSVRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGLLRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGLL," + db.LogMessagesConfig.fGLLRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGNGNSRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GNGNS," + db.LogMessagesConfig.fGNGNSRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGNGSARate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GNGSA," + db.LogMessagesConfig.fGNGSARate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGNSRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGNS," + db.LogMessagesConfig.fGNSRate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGRSRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGRS," + db.LogMessagesConfig.fGRSRate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGSARate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGSA," + db.LogMessagesConfig.fGSARate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGSTRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGST," + db.LogMessagesConfig.fGSTRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fGSVRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPGSV," + db.LogMessagesConfig.fGSVRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fHDTRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPHDT," + db.LogMessagesConfig.fHDTRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fHPRRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPHPR," + db.LogMessagesConfig.fHPRRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fPASHRRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,PASHR," + db.LogMessagesConfig.fPASHRRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fPTSS1Rate>0)
			{
				OnWriteLine(sPrefix + "$JASC,PTSS1," + db.LogMessagesConfig.fPTSS1Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fRTKSTATRate>0)
			{
				// RTKSTAT is sent under PSAT, so its command has one more field than the other
				// ASCII messages.
				OnWriteLine(sPrefix + "$JASC,PSAT,RTKSTAT," + db.LogMessagesConfig.fRTKSTATRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fRD1Rate>0)
			{
				OnWriteLine(sPrefix + "$JASC,D1," + db.LogMessagesConfig.fRD1Rate.ToString(CultureInfo.InvariantCulture) + sSuffix);				System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fRMCRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPRMC," + db.LogMessagesConfig.fRMCRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fROTRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPROT," + db.LogMessagesConfig.fROTRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fRRERate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPRRE," + db.LogMessagesConfig.fRRERate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fVTGRate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPVTG," + db.LogMessagesConfig.fVTGRate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			if(db.LogMessagesConfig.fZDARate>0)
			{
				OnWriteLine(sPrefix + "$JASC,GPZDA," + db.LogMessagesConfig.fZDARate.ToString(CultureInfo.InvariantCulture) + sSuffix);			System.Threading.Thread.Sleep(iPauseTime);
			}
			// A final one-second wait after the last command, whether or not any command was sent.
			System.Threading.Thread.Sleep(1000);
		}

		/// <summary>
		/// Writes out only the general settings that differ from OriginalRxConfig, each followed by
		/// a status update and a pause.
		/// </summary>
		private void WriteOutGeneralSettings()
		{
			string	sPrefix		= "";
			string	sSuffix		= "";
			
			// A setting is sent only when it differs from the value read from the receiver and is
			// not empty, so an empty entry leaves the receiver unchanged rather than clearing it;
			// the same rule holds for each string setting below.
			if(db.OriginalRxConfig.DiffSource!=db.DataRxConfig.DiffSource && db.DataRxConfig.DiffSource!="")
			{
				// The user-facing name SBAS is sent to the receiver as WAAS; every other source
				// name is passed through unchanged.
				if(db.DataRxConfig.DiffSource=="SBAS")
				{
					OnWriteLine(sPrefix+"$JDIFF,WAAS"+sSuffix);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFF,"+db.DataRxConfig.DiffSource+sSuffix);
				}
				db.SaveStatusString	= "Change Diff Source to " + db.DataRxConfig.DiffSource;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.DiffType!=db.DataRxConfig.DiffType && db.DataRxConfig.DiffType!="")
			{
				OnWriteLine(sPrefix+"$JDIFF,TYPE,"+db.DataRxConfig.DiffType+sSuffix);
				db.SaveStatusString	= "Change Diff Type to "+db.DataRxConfig.DiffType;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			// MaskAngle and MaxDiffAge on the original config are compared through ToString, so
			// the edited text must match that formatting exactly; "10.0" against an original of 10
			// counts as a change and is resent.
			if(db.OriginalRxConfig.MaskAngle.ToString()!=db.DataRxConfig.MaskAngle && db.DataRxConfig.MaskAngle!="")
			{
				OnWriteLine(sPrefix+"$JMASK,"+db.DataRxConfig.MaskAngle+sSuffix);
				db.SaveStatusString	= "Change Mask Angle to " + db.DataRxConfig.MaskAngle;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.MaxDiffAge.ToString()!=db.DataRxConfig.MaxDiffAge && db.DataRxConfig.MaxDiffAge!="")
			{
				OnWriteLine(sPrefix+"$JAGE,"+db.DataRxConfig.MaxDiffAge+sSuffix);
				db.SaveStatusString	= "Change Max Diff Age to " + db.DataRxConfig.MaxDiffAge;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.Decimals != db.DataRxConfig.Decimals && db.DataRxConfig.Decimals!="")
			{
				OnWriteLine(sPrefix+"$JNP,"+db.DataRxConfig.Decimals+sSuffix);
				db.SaveStatusString	= "Change decimal precision to " + db.DataRxConfig.Decimals;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.SmoothingTime != db.DataRxConfig.SmoothingTime && db.DataRxConfig.SmoothingTime!="")
			{
				OnWriteLine(sPrefix+"$JSMOOTH,"+db.DataRxConfig.SmoothingTime+sSuffix);
				db.SaveStatusString = "Change smoothing time to " + db.DataRxConfig.SmoothingTime;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			// This block also fires when only AidingNumericalValue changed, even if the mode text
			// is empty; an empty or unrecognised mode then matches no branch and nothing is sent.
			if((db.OriginalRxConfig.AltitudeAiding != db.DataRxConfig.AltitudeAiding &&  db.DataRxConfig.AltitudeAiding!="")
				||(db.OriginalRxConfig.AidingNumericalValue!=db.DataRxConfig.AidingNumericalValue))
			{
				// Matching is by upper-cased prefix, so "Never" or "never use" both select NEVER;
				// NEVER is the only mode sent without the numeric value.
				if(db.DataRxConfig.AltitudeAiding.ToUpper().StartsWith("NEVER"))
				{
					OnWriteLine(sPrefix+"$JALT,NEVER"+sSuffix);
					db.SaveStatusString = "Change altitude aiding to " + db.DataRxConfig.AltitudeAiding;
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else if(db.DataRxConfig.AltitudeAiding.ToUpper().StartsWith("SOMETIMES"))
				{
					OnWriteLine(sPrefix+"$JALT,SOMETIMES,"+db.DataRxConfig.AidingNumericalValue+sSuffix);
					db.SaveStatusString = "Change altitude aiding to " + db.DataRxConfig.AltitudeAiding;
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else if(db.DataRxConfig.AltitudeAiding.ToUpper().StartsWith("SATS"))
				{
					OnWriteLine(sPrefix+"$JALT,SATS,"+db.DataRxConfig.AidingNumericalValue+sSuffix);
					db.SaveStatusString = "Change altitude aiding to " + db.DataRxConfig.AltitudeAiding;
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else if(db.DataRxConfig.AltitudeAiding.ToUpper().StartsWith("ALWAYS"))
				{
					OnWriteLine(sPrefix+"$JALT,ALWAYS,"+db.DataRxConfig.AidingNumericalValue+sSuffix);
					db.SaveStatusString = "Change altitude aiding to " + db.DataRxConfig.AltitudeAiding;
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.Limit != db.DataRxConfig.Limit && db.DataRxConfig.Limit!="")
			{
				OnWriteLine(sPrefix+"$JLIMIT,"+db.DataRxConfig.Limit+sSuffix);
				db.SaveStatusString = "Change DGPS age to " + db.DataRxConfig.Limit;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.ForestMode != db.DataRxConfig.ForestMode && db.DataRxConfig.ForestMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,FOREST,"+db.DataRxConfig.ForestMode+sSuffix);
				db.SaveStatusString	= "Change Forest mode to " + db.DataRxConfig.ForestMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.NullNMEAMode != db.DataRxConfig.NullNMEAMode && db.DataRxConfig.NullNMEAMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,NULLNMEA,"+db.DataRxConfig.NullNMEAMode+sSuffix);
				db.SaveStatusString	= "Change Null NMEA mode to "+db.DataRxConfig.NullNMEAMode;
				System.Threading.Thread.Sleep(iPauseTime);			
			}

			if(db.OriginalRxConfig.TunnelMode != db.DataRxConfig.TunnelMode && db.DataRxConfig.TunnelMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,TUNNEL,"+db.DataRxConfig.TunnelMode+sSuffix);
				db.SaveStatusString	= "Change Tunnel mode to " + db.DataRxConfig.TunnelMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.GPSOnlyMode != db.DataRxConfig.GPSOnlyMode && db.DataRxConfig.GPSOnlyMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,GPSONLY,"+db.DataRxConfig.GPSOnlyMode+sSuffix);
				db.SaveStatusString	= "Change GPS Only mode to " + db.DataRxConfig.GPSOnlyMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.SBASRMode != db.DataRxConfig.SBASRMode && db.DataRxConfig.SBASRMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,SBASR,"+db.DataRxConfig.SBASRMode+sSuffix);
				db.SaveStatusString	= "Change SBAS ranging mode to " + db.DataRxConfig.SBASRMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.MixedMode != db.DataRxConfig.MixedMode && db.DataRxConfig.MixedMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,MIXED,"+db.DataRxConfig.MixedMode+sSuffix);
				db.SaveStatusString	= "Change Mixed mode to " + db.DataRxConfig.MixedMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.TimekeepMode != db.DataRxConfig.TimekeepMode && db.DataRxConfig.TimekeepMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,TIMEKEEP,"+db.DataRxConfig.TimekeepMode+sSuffix);
				db.SaveStatusString	= "Change Timekeep mode to " + db.DataRxConfig.TimekeepMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.GGAALLGNSSNMEA != db.DataRxConfig.GGAALLGNSSNMEA && db.DataRxConfig.GGAALLGNSSNMEA!="")
			{
				OnWriteLine(sPrefix+"$JNMEA,GGAALLGNSS,"+db.DataRxConfig.GGAALLGNSSNMEA+sSuffix);
				db.SaveStatusString	= "Change GGA ALL GNSS NMEA mode to " + db.DataRxConfig.GGAALLGNSSNMEA;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.BaseMode!=db.DataRxConfig.BaseMode && db.DataRxConfig.BaseMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,BASE,"+db.DataRxConfig.BaseMode+sSuffix);
				db.SaveStatusString	= "Change base mode to "+db.DataRxConfig.BaseMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			if(db.OriginalRxConfig.GlofixMode!=db.DataRxConfig.GlofixMode && db.DataRxConfig.GlofixMode!="")
			{
				OnWriteLine(sPrefix+"$JMODE,GLOFIX,"+db.DataRxConfig.GlofixMode+sSuffix);
				db.SaveStatusString	= "Change Glofix mode to "+db.DataRxConfig.GlofixMode;
				System.Threading.Thread.Sleep(iPauseTime);
			}

			string sBuffer;
			// The status text reports SBASSelectedPRN while the command carries SBASPRNS, so the
			// two can show different values.
			if(db.OriginalRxConfig.SBASPRNS!=db.DataRxConfig.SBASPRNS&&db.DataRxConfig.SBASPRNS!="")
			{
				sBuffer	= "$JWAASPRN,"+db.DataRxConfig.SBASPRNS;
				db.SaveStatusString	= "Change PRN to "+db.DataRxConfig.SBASSelectedPRN;
				OnWriteLine(sBuffer);
				System.Threading.Thread.Sleep(iPauseTime);
			}

			// Latitude and longitude are always sent together in one command, even when only one
			// of them changed, so an empty partner value is sent as an empty field.
			if((db.OriginalRxConfig.ApproximateLatitude!=db.DataRxConfig.ApproximateLatitude &&db.DataRxConfig.ApproximateLatitude!="")
				||(db.OriginalRxConfig.ApproximateLongitude!=db.DataRxConfig.ApproximateLongitude && db.DataRxConfig.ApproximateLongitude!=""))
			{
				sBuffer				= "$JPOS," + db.DataRxConfig.ApproximateLatitude + "," + db.DataRxConfig.ApproximateLongitude;
				db.SaveStatusString	= "Change JPOS to " + db.DataRxConfig.ApproximateLatitude + "," + db.DataRxConfig.ApproximateLongitude;
				OnWriteLine(sBuffer);
				System.Threading.Thread.Sleep(iPauseTime);
			}
			
			// The include and exclude flags are booleans with no empty state, so any difference
			// sends either an INCLUDE or an EXCLUDE command.
			if(db.OriginalRxConfig.IncludeCMR!=db.DataRxConfig.IncludeCMR)
			{
				if(db.DataRxConfig.IncludeCMR)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,CMR"+sSuffix);
					db.SaveStatusString	= "Include Diff: CMR";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,CMR"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: CMR";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeDFX!=db.DataRxConfig.IncludeDFX)
			{
				if(db.DataRxConfig.IncludeDFX)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,DFX"+sSuffix);
					db.SaveStatusString	= "Include Diff: DFX";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,DFX"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: DFX";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeEDIF!=db.DataRxConfig.IncludeEDIF)
			{
				if(db.DataRxConfig.IncludeEDIF)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,EDIF"+sSuffix);
					db.SaveStatusString	= "Include Diff: EDIF";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,EDIF"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: EDIF";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeOmniHP!=db.DataRxConfig.IncludeOmniHP)
			{
				if(db.DataRxConfig.IncludeOmniHP)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,OMNIHP"+sSuffix);
					db.SaveStatusString	= "Include Diff: OMNIHP";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,OMNIHP"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: OMNIHP";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeOmniVBS!=db.DataRxConfig.IncludeOmniVBS)
			{
				if(db.DataRxConfig.IncludeOmniVBS)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,OMNIVBS"+sSuffix);
					db.SaveStatusString	= "Include Diff: OMNIVBS";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,OMNIVBS"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: OMNIVBS";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeROX!=db.DataRxConfig.IncludeROX)
			{
				if(db.DataRxConfig.IncludeROX)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,ROX"+sSuffix);
					db.SaveStatusString	= "Include Diff: ROX";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,ROX"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: ROX";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeRTCM2!=db.DataRxConfig.IncludeRTCM2)
			{
				if(db.DataRxConfig.IncludeRTCM2)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,RTCM2"+sSuffix);
					db.SaveStatusString	= "Include Diff: RTCM2";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,RTCM2"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: RTCM2";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeRTCM3!=db.DataRxConfig.IncludeRTCM3)
			{
				if(db.DataRxConfig.IncludeRTCM3)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,RTCM3"+sSuffix);
					db.SaveStatusString	= "Include Diff: RTCM3";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,RTCM3"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: RTCM3";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}

			if(db.OriginalRxConfig.IncludeSBAS!=db.DataRxConfig.IncludeSBAS)
			{
				if(db.DataRxConfig.IncludeSBAS)
				{
					OnWriteLine(sPrefix+"$JDIFFX,INCLUDE,SBAS"+sSuffix);
					db.SaveStatusString	= "Include Diff: SBAS";
					System.Threading.Thread.Sleep(iPauseTime);
				}
				else
				{
					OnWriteLine(sPrefix+"$JDIFFX,EXCLUDE,SBAS"+sSuffix);
					db.SaveStatusString	= "Exclude Diff: SBAS";
					System.Threading.Thread.Sleep(iPauseTime);
				}
			}
		}

		//-----------------------------

		public void	WriteOutReceiverConfig()
		{
			// General settings are written before the per-port settings, and the S320 and vector
			// groups come last, only when those flags are set.
			WriteOutGeneralSettings();
			WriteOutChangedPortASettings();
			WriteOutChangedPortBSettings();
			WriteOutChangedPortCSettings();
			WriteOutChangedPortTSettings();
			WriteOutChangedPortUSettings();
			if(db.S320)
			{
				WriteOutChangedS320Settings();
				WriteOutChangedBT1Settings();
				WriteOutChangedBT2Settings();
				WriteOutChangedPortMSettings();
				// The extra second gives the receiver time after the S320 port commands before any
				// vector settings or the final status.
				System.Threading.Thread.Sleep(1000);
			}
			if(db.IsVector)
			{
				WriteOutVectorSettings();
			}
			// The status is set to complete after all writes return, so it does not confirm that
			// the receiver accepted any command.
			db.SaveStatusString = "Configuration Complete.";
			System.Threading.Thread.Sleep(1000);
		}

		/// <summary>
		/// Restores the receiver's configuration.
		/// </summary>
		public void	RestoreReceiverConfig()
		{
			// Only the port the program is connected through is restored; an unrecognised or empty
			// Thisport restores nothing, yet the status still reports completion.
			switch(db.DataRxConfig.Thisport)
			{
			case "PORTA":	RestoreOriginalPortASettings();		break;
			case "PORTB":	RestoreOriginalPortBSettings();		break;
			case "PORTC":	RestoreOriginalPortCSettings();		break;
			case "PORTT":	RestoreOriginalPortTSettings();		break;
			case "PORTU":	RestoreOriginalPortUSettings();		break;
			case "BT1":		RestoreOriginalBT1Settings();		break;
			case "BT2":		RestoreOriginalBT2Settings();		break;
			case "PORTM":	RestoreOriginalPortMSettings();		break;
			}
			db.SaveStatusString = "Configuration Complete.";
			System.Threading.Thread.Sleep(1000);
		}

		private void WriteOutChangedPortASettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortA, db.DataConfigPortA, "PORTA"); }
		private void WriteOutChangedPortBSettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortB, db.DataConfigPortB, "PORTB"); }
		private void WriteOutChangedPortCSettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortC, db.DataConfigPortC, "PORTC"); }
		private void WriteOutChangedPortTSettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortT, db.DataConfigPortT, "PORTT"); }
		private void WriteOutChangedPortUSettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortU, db.DataConfigPortU, "PORTU"); }
		private void WriteOutChangedBT1Settings()	{ WriteOutChangedPortSettings(db.OriginalConfigBT1, db.DataConfigBT1, "BT1"); }
		private void WriteOutChangedBT2Settings()	{ WriteOutChangedPortSettings(db.OriginalConfigBT2, db.DataConfigBT2, "BT2"); }
		private void WriteOutChangedPortMSettings()	{ WriteOutChangedPortSettings(db.OriginalConfigPortM, db.DataConfigPortM, "PORTM"); }

		private void RestoreOriginalPortASettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortA, "PORTA"); }
		private void RestoreOriginalPortBSettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortB, "PORTB"); }
		private void RestoreOriginalPortCSettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortC, "PORTC"); }
		private void RestoreOriginalPortTSettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortT, "PORTT"); }
		private void RestoreOriginalPortUSettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortU, "PORTU"); }
		private void RestoreOriginalBT1Settings()	{ RestoreOriginalPortSettings(db.OriginalConfigBT1, "BT1"); }
		private void RestoreOriginalBT2Settings()	{ RestoreOriginalPortSettings(db.OriginalConfigBT2, "BT2"); }
		private void RestoreOriginalPortMSettings()	{ RestoreOriginalPortSettings(db.OriginalConfigPortM, "PORTM"); }

		/// <summary>
		/// The port messages as GPSDatabase writes them to a profile file, each with its rate, then
		/// the others a $JSHOW report sets.
		/// </summary>
		private static string[] PortMessageCommands = {
			"$JBIN,100", "$JBIN,1", "$JBIN,2", "$JBIN,62", "$JBIN,65", "$JBIN,66", "$JBIN,69", "$JBIN,76",
			"$JBIN,80", "$JBIN,89", "$JBIN,93", "$JBIN,94", "$JBIN,95", "$JBIN,96", "$JBIN,97", "$JBIN,98",
			"$JBIN,99", "$JASC,CMR", "$JASC,DFX", "$JASC,GPHEV", "$JASC,GPGGA", "$JASC,GLGSV", "$JASC,GPGLL",
			"$JASC,GNGNS", "$JASC,GNGSA", "$JASC,GPGNS", "$JASC,GPGRS", "$JASC,GPGSA", "$JASC,GPGST",
			"$JASC,GPGSV", "$JASC,GPHDT", "$JASC,GPHPR", "$JASC,PASHR", "$JASC,PTSS1", "$JASC,PSAT,RTKSTAT",
			"$JASC,D1", "$JASC,GPRMC", "$JASC,GPROT", "$JASC,ROX", "$JASC,GPRRE", "$JASC,RTCM3", "$JASC,GPVTG",
			"$JASC,GPZDA", "$JASC,GPHDG", "$JASC,GPHDM", "$JASC,GPALM", "$JASC,GPDTM", "$JASC,PSAT,GBS" };

		private static float[] PortMessageRates(PortDataConfig c)
		{
			return new float[] {
				c.fBin100Rate, c.fBin1Rate, c.fBin2Rate, c.fBin62Rate, c.fBin65Rate, c.fBin66Rate, c.fBin69Rate, c.fBin76Rate,
				c.fBin80Rate, c.fBin89Rate, c.fBin93Rate, c.fBin94Rate, c.fBin95Rate, c.fBin96Rate, c.fBin97Rate, c.fBin98Rate,
				c.fBin99Rate, c.fCMRRate, c.fDFXRate, c.fHEVRate, c.fGGARate, c.fGLGSVRate, c.fGLLRate,
				c.fGNGNSRate, c.fGNGSARate, c.fGNSRate, c.fGRSRate, c.fGSARate, c.fGSTRate,
				c.fGSVRate, c.fHDTRate, c.fHPRRate, c.fPASHRRate, c.fPTSS1Rate, c.fRTKSTATRate,
				c.fRD1Rate, c.fRMCRate, c.fROTRate, c.fROXRate, c.fRRERate, c.fRTCM3Rate, c.fVTGRate,
				c.fZDARate, c.fHDGRate, c.fHDMRate, c.fALMRate, c.fDTMRate, c.fGBSRate };
		}

		private void WriteOutPortRate(string command, float rate, string port)
		{
			OnWriteLine(command + "," + rate.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + port);
			db.SaveStatusString = port + ": " + command.Substring(6) + " " + rate.ToString();
			System.Threading.Thread.Sleep(iPauseTime);
		}

		/// <summary>
		/// Sends each message rate of the port that differs from the one read from the receiver,
		/// then the baud rate if that changed, so the rates still go out at the old rate. On the
		/// connected port every message on is sent too, as TurnOffRequiredMessages may have just
		/// turned it off.
		/// </summary>
		private void WriteOutChangedPortSettings(PortDataConfig original, PortDataConfig changed, string port)
		{
			float[] before = PortMessageRates(original);
			float[] after = PortMessageRates(changed);
			bool thisPort = port == db.DataRxConfig.Thisport;
			for (int i = 0; i < after.Length; i++)
			{
				if (before[i] != after[i] || (thisPort && after[i] > 0))
					WriteOutPortRate(PortMessageCommands[i], after[i], port);
			}
			if (changed.iBaudRate > 0 && changed.iBaudRate != original.iBaudRate)
			{
				db.SaveStatusString = port + ": Baud " + changed.iBaudRate.ToString();
				ChangePortBaudRate(changed.iBaudRate, port);
				System.Threading.Thread.Sleep(iPauseTime);
			}
		}

		/// <summary>
		/// Sends again every message the port had on when the receiver was first read, after the
		/// program's own messages were turned off.
		/// </summary>
		private void RestoreOriginalPortSettings(PortDataConfig original, string port)
		{
			float[] rates = PortMessageRates(original);
			for (int i = 0; i < rates.Length; i++)
			{
				if (rates[i] > 0)
					WriteOutPortRate(PortMessageCommands[i], rates[i], port);
			}
		}

		//-----------------------------

		/// <summary>
		/// Commits the config settings by sending a $JSAVE command
		/// </summary>
		public void	SaveReceiverSettings()
		{
			// The wait after JSAVE is twenty 200 ms sleeps, 4 seconds in all, to let the receiver
			// finish saving before the next command.
			db.SaveStatusString	= "Saving...";
			OnWriteLine("$JSAVE");
			for(int i=0;i<20;i++)
				System.Threading.Thread.Sleep(200);		
		}

		/// <summary>
		/// Uses the currently-established port to query the receiver for its status and configuration.
		/// </summary>
		public void	ReQueryReceiverSettings()
		{
			db.SaveStatusString = "Requerying receiver settings...";
						
			// After the re-query, the freshly read values are stored as the new original config,
			// so later writes compare against what the receiver now reports.
			QueryReceiverSettings(false);			
			System.Threading.Thread.Sleep(1000);
			db.StoreOriginalReceiverConfig();
			// Required messages are set up again only in the full program.
			if(db.runningInFullPocketMax)
			{
				SetupRequiredMessages(false);
			}			
		}
		
		
		/// <summary>
		/// Turns off the required messages and swaps the receiver to its other application.
		/// </summary>
		public void	SwapRxApplications()
		{
			db.SaveStatusString = "Turning off excess messages...";
			// Messages are turned off before the application swap.
			TurnOffRequiredMessages();
			db.SaveStatusString	= "Swapping RX app to: "+db.OtherApplicationName;
			// The 30 sleeps of 200 ms give the receiver 6 seconds to restart in its other
			// application before anything else is sent.
			OnWriteLine("$JAPP,O");
			for(int i=0;i<30;i++)
				System.Threading.Thread.Sleep(200);		// 6 seconds
		}
		#endregion
	}


}
