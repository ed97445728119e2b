internal interface IValidatable
{
    void Validate();
}
