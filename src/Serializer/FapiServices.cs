/*
 * Root object of the export, with one list per record kind. The get-only lists start empty, and
 * XmlSerializer fills such pre-created collection properties by adding items to them.
 */
using System.Collections.Generic;
using ParStore.Contracts;

namespace ParStore.Serializer
{
    public class FapiServices
    {
        public List<PlatformInformation> Platforms { get; } = [];
        public List<Service> Services { get; } = [];
        public List<Input> ProductInputs { get; } = [];
        public List<Input> ClientInputs { get; } = [];
        public List<Input> ClientOutputs { get; } = [];
        public List<Input> ClientStatusOutputs { get; } = [];
        public List<FapiCommand> FapiCommands { get; } = [];
    }
}
