// 这些测试共用 LocalStaticInfo 与 DataService 的静态状态，故不并行运行。
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
