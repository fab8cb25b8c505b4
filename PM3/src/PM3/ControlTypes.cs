using CommonCode;

namespace PM3
{
    /// <summary>
    /// Maps each screen to its position in the screen order for the running edition. Numbering
    /// starts at 1; a value of -1 means the screen is not part of that edition.
    /// </summary>
    public class ControlTypes
    {
        /// <summary>
        /// Read on every property access, so the edition checked is the one in effect at that
        /// moment, not at construction.
        /// </summary>
        GPSDatabase db = GPSDatabase.Instance;

        /// <summary>
        /// Full-edition positions. They stay -1 until OrderControlsForPM assigns them.
        /// </summary>
        int _pmAboutControlView = -1;
        int _pmBaseControlView = -1;
        int _pmBeaconStatusControlView = -1;
        int _pmBeaconTuneControlView = -1;
        int _pmEDiffSetupControlView = -1;
        int _pmHeadingSetupControlView = -1;
        int _pmHeadingStatusControlView = -1;
        int _pmLBandStatusControlView = -1;
        int _pmLBandSubscriptionControlView = -1;
        int _pmLBandTuneControlView = -1;
        int _pmLinkPortsControlView = -1;
        int _pmLogMessagesControlView = -1;
        int _pmPlotControlView = -1;
        int _pmPositionControlView = -1;
        int _pmPrecisionControlView = -1;
        int _pmReceiverConfigControlView = -1;
        int _pmRTKControlView = -1;
        int _pmS320AboutControlView = -1;
        int _pmS320UIControlView = -1;
        int _pmSatellitesControlView = -1;
        int _pmSBASControlView = -1;
        int _pmSetupPortAControlView = -1;
        int _pmSetupPortBControlView = -1;
        int _pmSetupPortBT1ControlView = -1;
        int _pmSetupPortBT2ControlView = -1;
        int _pmSetupPortCControlView = -1;
        int _pmSetupPortUControlView = -1;
        int _pmTerminalControlView = -1;

        /// <summary>
        /// Reduced-edition positions. Screens not listed in OrderControlsForConfigMin stay -1.
        /// Examples are Position, Satellites, RTK, Base, EDiffSetup, Plot and the LBand, Beacon,
        /// SBAS, HeadingStatus and Precision screens.
        /// </summary>
        int _configminAboutControlView = -1;
        int _configminBaseControlView = -1;
        int _configminBeaconStatusControlView = -1;
        int _configminBeaconTuneControlView = -1;
        int _configminEDiffSetupControlView = -1;
        int _configminHeadingSetupControlView = -1;
        int _configminHeadingStatusControlView = -1;
        int _configminLBandStatusControlView = -1;
        int _configminLBandSubscriptionControlView = -1;
        int _configminLBandTuneControlView = -1;
        int _configminLinkPortsControlView = -1;
        int _configminLogMessagesControlView = -1;
        int _configminPlotControlView = -1;
        int _configminPositionControlView = -1;
        int _configminPrecisionControlView = -1;
        int _configminReceiverConfigControlView = -1;
        int _configminRTKControlView = -1;
        int _configminS320AboutControlView = -1;
        int _configminS320UIControlView = -1;
        int _configminSatellitesControlView = -1;
        int _configminSBASControlView = -1;
        int _configminSetupPortAControlView = -1;
        int _configminSetupPortBControlView = -1;
        int _configminSetupPortBT1ControlView = -1;
        int _configminSetupPortBT2ControlView = -1;
        int _configminSetupPortCControlView = -1;
        int _configminSetupPortUControlView = -1;
        int _configminTerminalControlView = -1;


        /// <summary>
        /// Both orderings are built up front, so the getters can switch editions without rebuilding
        /// anything.
        /// </summary>
        public ControlTypes()
        {
            OrderControlsForPM();
            OrderControlsForConfigMin();
        }

        /// <summary>
        /// The order of the assignments is the screen order. Moving a line renumbers every screen
        /// after it. For example, Position gets 1, Satellites 2, and About ends at 28.
        /// </summary>
        private void OrderControlsForPM()
        {
            // Starts at 1, so -1 and 0 never collide with a real position.
            int ctr = 1;

            _pmPositionControlView = ctr++;
            _pmSatellitesControlView = ctr++;
            _pmSetupPortAControlView = ctr++;
            _pmSetupPortBControlView = ctr++;
            _pmSetupPortBT1ControlView = ctr++;
            _pmSetupPortBT2ControlView = ctr++;
            _pmSetupPortCControlView = ctr++;
            _pmSetupPortUControlView = ctr++;
            _pmS320UIControlView = ctr++;
            _pmS320AboutControlView = ctr++;
            _pmReceiverConfigControlView = ctr++;
            _pmLBandStatusControlView = ctr++;
            _pmLBandSubscriptionControlView = ctr++;
            _pmLBandTuneControlView = ctr++;
            _pmBeaconStatusControlView = ctr++;
            _pmBeaconTuneControlView = ctr++;
            _pmSBASControlView = ctr++;
            _pmHeadingStatusControlView = ctr++;
            _pmHeadingSetupControlView = ctr++;
            _pmRTKControlView = ctr++;
            _pmBaseControlView = ctr++;
            _pmEDiffSetupControlView = ctr++;
            _pmTerminalControlView = ctr++;
            _pmLinkPortsControlView = ctr++;
            _pmPrecisionControlView = ctr++;
            _pmPlotControlView = ctr++;
            _pmLogMessagesControlView = ctr++;
            _pmAboutControlView = ctr++;
        }

        /// <summary>
        /// Gives the reduced edition its own dense numbering. SetupPortA is 1 and About is 14, so
        /// the same screen usually has a different number than in the full edition.
        /// </summary>
        private void OrderControlsForConfigMin()
        {
            int ctr = 1;

            _configminSetupPortAControlView = ctr++;
            _configminSetupPortBControlView = ctr++;
            _configminSetupPortBT1ControlView = ctr++;
            _configminSetupPortBT2ControlView = ctr++;
            _configminSetupPortCControlView = ctr++;
            _configminSetupPortUControlView = ctr++;
            _configminReceiverConfigControlView = ctr++;
            _configminS320UIControlView = ctr++;
            _configminS320AboutControlView = ctr++;
            _configminHeadingSetupControlView = ctr++;
            _configminTerminalControlView = ctr++;
            _configminLinkPortsControlView = ctr++;
            _configminLogMessagesControlView = ctr++;
            _configminAboutControlView = ctr++;
        }

        /// <summary>
        /// Every property below follows the same rule. It returns the full-edition position when
        /// runningInFullPocketMax is set, otherwise the reduced one. Callers must be ready for -1
        /// when a screen is absent from the reduced edition.
        /// </summary>
        public int AboutControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmAboutControlView;
                }
                else
                {
                    return _configminAboutControlView;
                }
            }
        }

        /// <summary>
        /// Returns -1 in the reduced edition.
        /// </summary>
        public int BaseControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmBaseControlView;
                }
                else
                {
                    return _configminBaseControlView;
                }
            }
        }

        public int BeaconStatusControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmBeaconStatusControlView;
                }
                else
                {
                    return _configminBeaconStatusControlView;
                }
            }
        }

        public int BeaconTuneControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmBeaconTuneControlView;
                }
                else
                {
                    return _configminBeaconTuneControlView;
                }
            }
        }

        /// <summary>
        /// Returns -1 in the reduced edition, because calibration is only ordered for the full
        /// edition.
        /// </summary>
        public int EDiffSetupControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmEDiffSetupControlView;
                }
                else
                {
                    return _configminEDiffSetupControlView;
                }
            }
        }

        public int HeadingSetupControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmHeadingSetupControlView;
                }
                else
                {
                    return _configminHeadingSetupControlView;
                }
            }
        }

        public int HeadingStatusControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmHeadingStatusControlView;
                }
                else
                {
                    return _configminHeadingStatusControlView;
                }
            }
        }

        public int LBandStatusControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmLBandStatusControlView;
                }
                else
                {
                    return _configminLBandStatusControlView;
                }
            }
        }

        public int LBandSubscriptionControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmLBandSubscriptionControlView;
                }
                else
                {
                    return _configminLBandSubscriptionControlView;
                }
            }
        }

        public int LBandTuneControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmLBandTuneControlView;
                }
                else
                {
                    return _configminLBandTuneControlView;
                }
            }
        }

        public int LinkPortsControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmLinkPortsControlView;
                }
                else
                {
                    return _configminLinkPortsControlView;
                }
            }
        }

        public int LogMessagesControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmLogMessagesControlView;
                }
                else
                {
                    return _configminLogMessagesControlView;
                }
            }
        }

        public int PlotControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmPlotControlView;
                }
                else
                {
                    return _configminPlotControlView;
                }
            }
        }

        /// <summary>
        /// Returns -1 in the reduced edition.
        /// </summary>
        public int PositionControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmPositionControlView;
                }
                else
                {
                    return _configminPositionControlView;
                }
            }
        }

        public int PrecisionControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmPrecisionControlView;
                }
                else
                {
                    return _configminPrecisionControlView;
                }
            }
        }

        public int ReceiverConfigControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmReceiverConfigControlView;
                }
                else
                {
                    return _configminReceiverConfigControlView;
                }
            }
        }

        public int RTKControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmRTKControlView;
                }
                else
                {
                    return _configminRTKControlView;
                }
            }
        }

        public int S320AboutControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmS320AboutControlView;
                }
                else
                {
                    return _configminS320AboutControlView;
                }
            }
        }

        public int S320UIControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmS320UIControlView;
                }
                else
                {
                    return _configminS320UIControlView;
                }
            }
        }

        public int SatellitesControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSatellitesControlView;
                }
                else
                {
                    return _configminSatellitesControlView;
                }
            }
        }

        public int SBASControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSBASControlView;
                }
                else
                {
                    return _configminSBASControlView;
                }
            }
        }

        public int SetupPortAControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortAControlView;
                }
                else
                {
                    return _configminSetupPortAControlView;
                }
            }
        }

        public int SetupPortBControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortBControlView;
                }
                else
                {
                    return _configminSetupPortBControlView;
                }
            }
        }

        public int SetupPortBT1ControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortBT1ControlView;
                }
                else
                {
                    return _configminSetupPortBT1ControlView;
                }
            }
        }

        public int SetupPortBT2ControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortBT2ControlView;
                }
                else
                {
                    return _configminSetupPortBT2ControlView;
                }
            }
        }

        public int SetupPortCControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortCControlView;
                }
                else
                {
                    return _configminSetupPortCControlView;
                }
            }
        }

        public int SetupPortUControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmSetupPortUControlView;
                }
                else
                {
                    return _configminSetupPortUControlView;
                }
            }
        }

        public int TerminalControlView
        {
            get
            {
                if (db.runningInFullPocketMax)
                {
                    return _pmTerminalControlView;
                }
                else
                {
                    return _configminTerminalControlView;
                }
            }
        }
    }
}
