using System;

namespace FTMSearchRegionChanger
	{
    public class FTMInstallEntry
        {
        public FTMInstallEntry() { }

        public static string RunTypeFull = "F";
        public static string RunTypeStarter = "S";

        private string _userHash;
        private string _installHash;
        private string _productCode;
        private string _languageCode;
        private string _languageUICode;
        private string _sourceId;
        private string _runType;
        private int _daysRemaining;
        private DateTime _installDate;
        private bool _isRegistered;
        private string _exePath;
        private string _setupExePath;
        private bool _instrumentationOptIn;

        public bool IsStarterEdition => false;

        public bool IsFullEdition => true;

        public bool AreKeysValid => true;

        public string InstallHash
            {
            get { return _installHash; }
            set { _installHash = value; }
            }

        public string UserHash
            {
            get { return _userHash; }
            set { _userHash = value; }
            }

        public string ProductCode
            {
            get { return _productCode; }
            set { _productCode = value; }
            }

        public string LanguageCode
            {
            get { return _languageCode; }
            set { _languageCode = value; }
            }

        public string LanguageUICode
            {
            get { return _languageUICode; }
            set { _languageUICode = value; }
            }

        public string SourceID
            {
            get { return _sourceId; }
            set { _sourceId = value; }
            }

        public string RunType
            {
            get { return _runType; }
            set { _runType = value; }
            }

        public int DaysRemaining
            {
            get { return _daysRemaining; }
            set { _daysRemaining = value; }
            }

        public DateTime InstallDate
            {
            get { return _installDate; }
            set { _installDate = value; }
            }

        public bool IsRegistered
            {
            get { return _isRegistered; }
            set { _isRegistered = value; }
            }

        public string ExePath
            {
            get { return _exePath; }
            set { _exePath = value; }
            }

        public string SetupExePath
            {
            get { return _setupExePath; }
            set { _setupExePath = value; }
            }

        public bool InstrumentationOptIn
            {
            get { return _instrumentationOptIn; }
            set { _instrumentationOptIn = value; }
            }
        }
    }
