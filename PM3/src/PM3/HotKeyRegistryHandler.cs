using System;
using Microsoft.Win32;


namespace PM3
{
    /// <summary>
    /// This singleton object handles reading and writing the PocketMAX hot key settings.
    /// It is used to store the hot key settings of each level in the registry of the device.
    /// </summary>
    public class HotKeyRegistryHandler
    {

        // Private members
        private RegistryKey _myReg1;
        private RegistryKey _myReg2;
        private RegistryKey _myReg3;
        private RegistryKey _myReg4;

        // Static members
        private static object syncRoot = new Object();
        /// <summary>
        /// The volatile field lets the unlocked null check see a fully built instance, so the lock
        /// is taken only on first use.
        /// </summary>
        private static volatile HotKeyRegistryHandler instance = null;

        // Static Properties
        public static HotKeyRegistryHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // This second check is needed because two threads can both pass the outer
                        // check; only the first one into the lock constructs the handler.
                        if (instance == null)
                        {
                            instance = new HotKeyRegistryHandler();
                        }
                    }
                }

                return instance;
            }
        }


        // Constructor
        private HotKeyRegistryHandler()
        {
            // Each level key is opened in its own try so that a failure on one level leaves the
            // other three usable. The keys stay open for the life of the singleton.
            try
            {
                _myReg1 = Registry.CurrentUser.CreateSubKey("Software\\Contoso Survey\\PocketMAX3\\HotKeys\\1");
            }
            catch (Exception)
            {
                // A null key turns every property on this level into a no-op: getters return an
                // empty string and setters silently drop the value.
                _myReg1 = null;
            }
            try
            {
                _myReg2 = Registry.CurrentUser.CreateSubKey("Software\\Contoso Survey\\PocketMAX3\\HotKeys\\2");
            }
            catch (Exception)
            {
                _myReg2 = null;
            }
            try
            {
                _myReg3 = Registry.CurrentUser.CreateSubKey("Software\\Contoso Survey\\PocketMAX3\\HotKeys\\3");
            }
            catch (Exception)
            {
                _myReg3 = null;
            }
            try
            {
                _myReg4 = Registry.CurrentUser.CreateSubKey("Software\\Contoso Survey\\PocketMAX3\\HotKeys\\4");
            }
            catch (Exception)
            {
                _myReg4 = null;
            }

        }


        #region Hot Key Lvl 1 Properties

        /// <summary>
        /// Level 1 is the only level with real defaults. In slots 1 to 4 the name and the value
        /// default to the same string, so an untouched slot sends its own label.
        /// </summary>
        public string HotKeyName1Lvl1
        {
            get
            {
                string returnVal = "";
                // The empty string marks an unavailable level key. The default passed to GetValue
                // applies only when the key exists but the value is absent.
                if (_myReg1 != null)
                {
                    // The cast requires the stored value to be a registry string. A value stored
                    // as another type makes this getter throw instead of returning the default.
                    returnVal = (string)_myReg1.GetValue("Name1", "$JSHOW");
                }
                return returnVal;
            }
            set
            {
                // The setter must not be given null, because RegistryKey.SetValue rejects a null
                // value. The write goes straight to the open key, with no separate save step.
                if (_myReg1 != null) _myReg1.SetValue("Name1", value);

            }
        }

        /// <summary>
        /// Pairs with HotKeyName1Lvl1 under the same slot number. Its default, "$JSHOW", matches
        /// the name's default.
        /// </summary>
        public string HotKeyValue1Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value1", "$JSHOW");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value1", value);

            }
        }

        /// <summary>
        /// Slot 2 of level 1. The name and the value both default to "$JI".
        /// </summary>
        public string HotKeyName2Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name2", "$JI");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name2", value);

            }
        }

        /// <summary>
        /// Value for slot 2. It is stored under "Value2" in the level 1 key.
        /// </summary>
        public string HotKeyValue2Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value2", "$JI");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value2", value);

            }
        }

        /// <summary>
        /// Slot 3 of level 1. The name and the value both default to "$JK".
        /// </summary>
        public string HotKeyName3Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name3", "$JK");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name3", value);

            }
        }

        /// <summary>
        /// Value for slot 3. Its default matches the name so that the slot works before the user
        /// edits it.
        /// </summary>
        public string HotKeyValue3Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value3", "$JK");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value3", value);

            }
        }

        /// <summary>
        /// Slot 4 is the last preset slot on level 1. The name and the value both default to
        /// "$JAPP".
        /// </summary>
        public string HotKeyName4Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name4", "$JAPP");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name4", value);

            }
        }

        /// <summary>
        /// Value for slot 4, stored under "Value4".
        /// </summary>
        public string HotKeyValue4Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value4", "$JAPP");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value4", value);

            }
        }

        /// <summary>
        /// From slot 5 onward, level 1 behaves like levels 2 to 4. The name defaults to "Empty" and
        /// the value defaults to an empty string.
        /// </summary>
        public string HotKeyName5Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name5", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name5", value);

            }
        }

        /// <summary>
        /// An unset value reads back as "", which cannot be told apart from a level key that failed
        /// to open.
        /// </summary>
        public string HotKeyValue5Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value5", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value5", value);

            }
        }

        /// <summary>
        /// Slot 6 name, defaulting to "Empty".
        /// </summary>
        public string HotKeyName6Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name6", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name6", value);

            }
        }

        /// <summary>
        /// Slot 6 value, defaulting to "".
        /// </summary>
        public string HotKeyValue6Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value6", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value6", value);

            }
        }

        /// <summary>
        /// Slot 7 name, defaulting to "Empty".
        /// </summary>
        public string HotKeyName7Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name7", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name7", value);

            }
        }

        /// <summary>
        /// Slot 7 value, defaulting to "".
        /// </summary>
        public string HotKeyValue7Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value7", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value7", value);

            }
        }

        /// <summary>
        /// Slot 8 name, defaulting to "Empty".
        /// </summary>
        public string HotKeyName8Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name8", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name8", value);

            }
        }

        /// <summary>
        /// Slot 8 value, defaulting to "".
        /// </summary>
        public string HotKeyValue8Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value8", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value8", value);

            }
        }

        /// <summary>
        /// Slot 9 is the highest slot. No key reads or writes a tenth name or value.
        /// </summary>
        public string HotKeyName9Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Name9", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Name9", value);

            }
        }

        /// <summary>
        /// Slot 9 value, defaulting to "".
        /// </summary>
        public string HotKeyValue9Lvl1
        {
            get
            {
                string returnVal = "";
                if (_myReg1 != null)
                {
                    returnVal = (string)_myReg1.GetValue("Value9", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg1 != null) _myReg1.SetValue("Value9", value);

            }
        }


        #endregion

        #region Hot Key Lvl 2 Properties

        /// <summary>
        /// Level 2 has no presets. Every name defaults to "Empty" and every value defaults to "".
        /// The value names repeat those of level 1, so only the subkey keeps the levels apart.
        /// </summary>
        public string HotKeyName1Lvl2
        {
            get
            {
                string returnVal = "";
                // If _myReg2 failed to open, only level 2 degrades; the other levels still read
                // and write.
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name1", "Empty");
                }
                return returnVal;
            }
            set
            {
                // Null is not accepted here, as on every setter in this class.
                if (_myReg2 != null) _myReg2.SetValue("Name1", value);

            }
        }

        /// <summary>
        /// Slot 1 value on level 2.
        /// </summary>
        public string HotKeyValue1Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value1", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value1", value);

            }
        }

        /// <summary>
        /// Slot 2 name on level 2.
        /// </summary>
        public string HotKeyName2Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name2", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name2", value);

            }
        }

        /// <summary>
        /// Slot 2 value on level 2.
        /// </summary>
        public string HotKeyValue2Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value2", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value2", value);

            }
        }

        /// <summary>
        /// Slot 3 name on level 2.
        /// </summary>
        public string HotKeyName3Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name3", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name3", value);

            }
        }

        /// <summary>
        /// Slot 3 value on level 2.
        /// </summary>
        public string HotKeyValue3Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value3", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value3", value);

            }
        }

        /// <summary>
        /// Slot 4 name on level 2. Unlike level 1, it has no preset command.
        /// </summary>
        public string HotKeyName4Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name4", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name4", value);

            }
        }

        /// <summary>
        /// Slot 4 value on level 2.
        /// </summary>
        public string HotKeyValue4Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value4", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value4", value);

            }
        }

        /// <summary>
        /// Slot 5 name on level 2.
        /// </summary>
        public string HotKeyName5Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name5", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name5", value);

            }
        }

        /// <summary>
        /// Slot 5 value on level 2.
        /// </summary>
        public string HotKeyValue5Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value5", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value5", value);

            }
        }

        /// <summary>
        /// Slot 6 name on level 2.
        /// </summary>
        public string HotKeyName6Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name6", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name6", value);

            }
        }

        /// <summary>
        /// Slot 6 value on level 2.
        /// </summary>
        public string HotKeyValue6Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value6", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value6", value);

            }
        }

        /// <summary>
        /// Slot 7 name on level 2.
        /// </summary>
        public string HotKeyName7Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name7", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name7", value);

            }
        }

        /// <summary>
        /// Slot 7 value on level 2.
        /// </summary>
        public string HotKeyValue7Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value7", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value7", value);

            }
        }

        /// <summary>
        /// Slot 8 name on level 2.
        /// </summary>
        public string HotKeyName8Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name8", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name8", value);

            }
        }

        /// <summary>
        /// Slot 8 value on level 2.
        /// </summary>
        public string HotKeyValue8Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value8", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value8", value);

            }
        }

        /// <summary>
        /// Slot 9 name on level 2.
        /// </summary>
        public string HotKeyName9Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Name9", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Name9", value);

            }
        }

        /// <summary>
        /// Slot 9 value on level 2.
        /// </summary>
        public string HotKeyValue9Lvl2
        {
            get
            {
                string returnVal = "";
                if (_myReg2 != null)
                {
                    returnVal = (string)_myReg2.GetValue("Value9", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg2 != null) _myReg2.SetValue("Value9", value);

            }
        }


        #endregion

        #region Hot Key Lvl 3 Properties

        /// <summary>
        /// Level 3 uses the subkey "3" with the same layout and defaults as level 2.
        /// </summary>
        public string HotKeyName1Lvl3
        {
            get
            {
                string returnVal = "";
                // If _myReg3 is null, this level reads as "" and ignores writes.
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name1", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name1", value);

            }
        }

        /// <summary>
        /// Slot 1 value on level 3.
        /// </summary>
        public string HotKeyValue1Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value1", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value1", value);

            }
        }

        /// <summary>
        /// Slot 2 name on level 3.
        /// </summary>
        public string HotKeyName2Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name2", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name2", value);

            }
        }

        /// <summary>
        /// Slot 2 value on level 3.
        /// </summary>
        public string HotKeyValue2Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value2", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value2", value);

            }
        }

        /// <summary>
        /// Slot 3 name on level 3.
        /// </summary>
        public string HotKeyName3Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name3", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name3", value);

            }
        }

        /// <summary>
        /// Slot 3 value on level 3.
        /// </summary>
        public string HotKeyValue3Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value3", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value3", value);

            }
        }

        /// <summary>
        /// Slot 4 name on level 3.
        /// </summary>
        public string HotKeyName4Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name4", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name4", value);

            }
        }

        /// <summary>
        /// Slot 4 value on level 3.
        /// </summary>
        public string HotKeyValue4Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value4", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value4", value);

            }
        }

        /// <summary>
        /// Slot 5 name on level 3.
        /// </summary>
        public string HotKeyName5Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name5", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name5", value);

            }
        }

        /// <summary>
        /// Slot 5 value on level 3.
        /// </summary>
        public string HotKeyValue5Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value5", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value5", value);

            }
        }

        /// <summary>
        /// Slot 6 name on level 3.
        /// </summary>
        public string HotKeyName6Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name6", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name6", value);

            }
        }

        /// <summary>
        /// Slot 6 value on level 3.
        /// </summary>
        public string HotKeyValue6Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value6", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value6", value);

            }
        }

        /// <summary>
        /// Slot 7 name on level 3.
        /// </summary>
        public string HotKeyName7Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name7", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name7", value);

            }
        }

        /// <summary>
        /// Slot 7 value on level 3.
        /// </summary>
        public string HotKeyValue7Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value7", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value7", value);

            }
        }

        /// <summary>
        /// Slot 8 name on level 3.
        /// </summary>
        public string HotKeyName8Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name8", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name8", value);

            }
        }

        /// <summary>
        /// Slot 8 value on level 3.
        /// </summary>
        public string HotKeyValue8Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value8", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value8", value);

            }
        }

        /// <summary>
        /// Slot 9 name on level 3.
        /// </summary>
        public string HotKeyName9Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Name9", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Name9", value);

            }
        }

        /// <summary>
        /// Slot 9 value on level 3.
        /// </summary>
        public string HotKeyValue9Lvl3
        {
            get
            {
                string returnVal = "";
                if (_myReg3 != null)
                {
                    returnVal = (string)_myReg3.GetValue("Value9", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg3 != null) _myReg3.SetValue("Value9", value);

            }
        }


        #endregion

        #region Hot Key Lvl 4 Properties

        /// <summary>
        /// Level 4 is the last level and uses the subkey "4" with the same defaults as levels 2 and
        /// 3.
        /// </summary>
        public string HotKeyName1Lvl4
        {
            get
            {
                string returnVal = "";
                // If _myReg4 is null, this level reads as "" and ignores writes.
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name1", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name1", value);

            }
        }

        /// <summary>
        /// Slot 1 value on level 4.
        /// </summary>
        public string HotKeyValue1Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value1", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value1", value);

            }
        }

        /// <summary>
        /// Slot 2 name on level 4.
        /// </summary>
        public string HotKeyName2Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name2", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name2", value);

            }
        }

        /// <summary>
        /// Slot 2 value on level 4.
        /// </summary>
        public string HotKeyValue2Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value2", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value2", value);

            }
        }

        /// <summary>
        /// Slot 3 name on level 4.
        /// </summary>
        public string HotKeyName3Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name3", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name3", value);

            }
        }

        /// <summary>
        /// Slot 3 value on level 4.
        /// </summary>
        public string HotKeyValue3Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value3", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value3", value);

            }
        }

        /// <summary>
        /// Slot 4 name on level 4.
        /// </summary>
        public string HotKeyName4Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name4", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name4", value);

            }
        }

        /// <summary>
        /// Slot 4 value on level 4.
        /// </summary>
        public string HotKeyValue4Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value4", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value4", value);

            }
        }

        /// <summary>
        /// Slot 5 name on level 4.
        /// </summary>
        public string HotKeyName5Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name5", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name5", value);

            }
        }

        /// <summary>
        /// Slot 5 value on level 4.
        /// </summary>
        public string HotKeyValue5Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value5", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value5", value);

            }
        }

        /// <summary>
        /// Slot 6 name on level 4.
        /// </summary>
        public string HotKeyName6Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name6", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name6", value);

            }
        }

        /// <summary>
        /// Slot 6 value on level 4.
        /// </summary>
        public string HotKeyValue6Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value6", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value6", value);

            }
        }

        /// <summary>
        /// Slot 7 name on level 4.
        /// </summary>
        public string HotKeyName7Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name7", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name7", value);

            }
        }

        /// <summary>
        /// Slot 7 value on level 4.
        /// </summary>
        public string HotKeyValue7Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value7", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value7", value);

            }
        }

        /// <summary>
        /// Slot 8 name on level 4.
        /// </summary>
        public string HotKeyName8Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name8", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name8", value);

            }
        }

        /// <summary>
        /// Slot 8 value on level 4.
        /// </summary>
        public string HotKeyValue8Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value8", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value8", value);

            }
        }

        /// <summary>
        /// Slot 9 name on level 4.
        /// </summary>
        public string HotKeyName9Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Name9", "Empty");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Name9", value);

            }
        }

        /// <summary>
        /// Slot 9 value on level 4.
        /// </summary>
        public string HotKeyValue9Lvl4
        {
            get
            {
                string returnVal = "";
                if (_myReg4 != null)
                {
                    returnVal = (string)_myReg4.GetValue("Value9", "");
                }
                return returnVal;
            }
            set
            {
                if (_myReg4 != null) _myReg4.SetValue("Value9", value);

            }
        }


        #endregion

    }
}
