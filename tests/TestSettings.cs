// Windows Forms under Mono (libgdiplus) is not safe when forms are built on several threads at once,
// so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
