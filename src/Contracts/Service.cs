/*
 * Service record that adds nothing to the common Entry fields.
 */
namespace ParStore.Contracts
{
    public class Service : Entry
    {
    }
}
