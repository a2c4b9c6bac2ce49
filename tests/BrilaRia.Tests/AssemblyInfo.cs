// The tests drive one WinForms program and Mono's printer list, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
