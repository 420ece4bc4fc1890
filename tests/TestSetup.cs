using Xunit;

// WinForms under Mono runs one form at a time here: the tests share the registry, the app-data
// folder and the display, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
