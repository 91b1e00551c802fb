using Xunit;

// WinForms and GDI+ under Mono take one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
