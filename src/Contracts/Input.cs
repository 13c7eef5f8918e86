/*
 * Input or output record: the Entry fields plus a default value, a label and a model id.
 */
namespace ParStore.Contracts
{
    public class Input : Entry, VectorValue
    {
        public uint DefaultValue { get; set; }
        public string Label { get; set; }
        public byte ModelId { get; set; }
    }
}
