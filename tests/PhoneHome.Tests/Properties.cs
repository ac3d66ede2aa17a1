// The tests share one web API port, the window's thread and the preferences' folder variable.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
