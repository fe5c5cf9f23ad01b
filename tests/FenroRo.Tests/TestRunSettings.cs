using Xunit;

// The tests share process-wide state (the AppDomain's settings, the tool's GLOBAL_STATE, the console the stand-in
// task dialog prints to, the Windows Forms dialogs): they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
