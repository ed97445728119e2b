/*
 * List page holding a constant hint that asks to push a key for three seconds.
 */
namespace M330;
internal sealed class SplashPage : ListPage
{
    private const string PushHint = "Push      W  ■■  for 3 sec";
}
