using System.Collections.Generic;
using ParStore.Contracts;

namespace ParStore.Serializer
{
    public class FapiServices
    {
        public List<PlatformInformation> Platforms { get; } = new();
        public List<Service> Services { get; } = new();
        public List<Input> ProductInputs { get; } = new();
        public List<Input> ClientInputs { get; } = new();
        public List<Input> ClientOutputs { get; } = new();
        public List<Input> ClientStatusOutputs { get; } = new();
        public List<FapiCommand> FapiCommands { get; } = new();
    }
}
