// The runtime's stand-ins keep the console's state in static fields, as one console does: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
