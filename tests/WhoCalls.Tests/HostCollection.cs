using Xunit;

namespace WhoCalls.Tests
{
    // The host plays one Android device per process: the tests that start the app run one at a time.
    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection
    {
    }
}
