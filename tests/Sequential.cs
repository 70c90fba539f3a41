// Windows Forms under Mono runs one message loop for the process: the tests take it in turn.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
