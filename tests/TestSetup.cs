using Xunit;

// The programs keep their state in static singletons (GPSDatabase, mGlobal), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
