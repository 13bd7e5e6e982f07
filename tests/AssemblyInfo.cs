using Xunit;

// The tests share stand-in units, serial ports and UDP 111, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
