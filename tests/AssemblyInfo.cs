using Xunit;

// The engine and the forms share static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
