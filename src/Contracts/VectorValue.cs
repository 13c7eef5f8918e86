/*
 * Exposes a labelled value's Guid, uint default and byte model id, read-only.
 */
using System;

namespace ParStore.Contracts
{
    public interface VectorValue
    {
        uint DefaultValue { get; }
        Guid Id { get; }
        string Label { get; }
        byte ModelId { get; }
    }
}
