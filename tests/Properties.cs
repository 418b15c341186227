using Xunit;

// The site tests share the running site, its stand-ins and the database: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
