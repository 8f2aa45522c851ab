using Xunit;

// The engine stand-in, the game's singletons and the server stand-in's ports are shared by the
// whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
