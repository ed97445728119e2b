using Xunit;

namespace SrcTutor.Tests.Common
{
    /// <summary>Tests that create WinForms controls run alone (Mono's WinForms and other UI-thread tests disturb each other).</summary>
    [CollectionDefinition("CommonLib WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }
}
