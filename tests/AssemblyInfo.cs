using Xunit;

// The forms share static state (BL, Public) and one X display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
