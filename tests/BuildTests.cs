using Xunit;

namespace SrcTutor.Tests
{
    public class BuildTests
    {
        [Fact]
        public void CommonLibAssemblyLoads()
        {
            Assert.Equal("CommonLib", typeof(CommonLib.Log.ILog).Assembly.GetName().Name);
        }
    }
}
