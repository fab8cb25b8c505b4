using Xunit;

// The programs keep their state in statics (GPSDatabase, mGlobal), data files and settings files, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
