using Xunit;

// The programs' state is static (configuration, list of safes), so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
