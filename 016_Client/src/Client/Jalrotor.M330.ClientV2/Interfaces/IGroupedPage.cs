internal interface IGroupedPage
{
    void Activate();
    DisplayPageBase Group { get; }
}
