/*
 * Contract for a page that can be activated and reports its display group.
 */
namespace M330;
internal interface IGroupedPage
{
    void Activate();
    DisplayPageBase Group { get; }
}
