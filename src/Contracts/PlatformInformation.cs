/*
 * Not an Entry, so it has no Id or user fields; lookups match all three numbers together.
 */
namespace ParStore.Contracts
{
    public class PlatformInformation
    {
        public uint ContractId { get; set; }
        public uint Minor { get; set; }
        public uint ModelId { get; set; }
    }
}
