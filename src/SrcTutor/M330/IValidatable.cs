/*
 * Contract for objects that check their own state through a single Validate call.
 */
namespace M330;
internal interface IValidatable
{
    void Validate();
}
