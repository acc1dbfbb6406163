using Xunit;

// The engine stand-in, the Lua state and the game's singletons are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
