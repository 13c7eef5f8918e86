/*
 * Base record: a fresh Guid per instance, the service name and version, and the creating and
 * changing users.
 */
using System;

namespace ParStore.Contracts
{
    public class Entry
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string ServiceName { get; set; }
        public string ServiceVersion { get; set; }
        public string CreateUser { get; set; }
        public string ChangeUser { get; set; }
    }
}
