// Stand-ins for outside code: the assembly that holds them (see README).
namespace Stubs
{
    internal static class StubsInfo
    {
    }
}
