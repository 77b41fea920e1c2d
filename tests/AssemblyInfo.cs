// The tests share one settings file, one database and one voucher service stand-in.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
