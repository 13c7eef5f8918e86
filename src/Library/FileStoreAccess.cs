/*
 * Holds every record in one in-memory FapiServices graph. The graph is read from the data source
 * at construction, and only Commit writes it back, overwriting the whole source. Adds stamp the
 * creating user; updates keep the stored creator and stamp the changing user, both taken from the
 * supplied identity. Lookups match exact service name and version, while updates and deletes match
 * by Id.
 */
using System;
using System.Collections.Generic;
using ParStore.Contracts;
using ParStore.Interface;
using ParStore.Serializer;

namespace ParStore.Library
{
    public class FileStoreAccess(string dataSource, ParStoreFileSystem fileSystem, ParStoreModelExport modelExport, ParStoreUserIdentity userIdentity) : StoreAccess
    {
        /// <summary>
        /// A missing file reads as null, so the store starts from an empty graph. An existing file
        /// is deserialized whole, and malformed content throws here, during construction.
        /// </summary>
        private readonly FapiServices data = fileSystem.ReadExportFile(dataSource) is string content ? modelExport.Deserialize(content) : new();

        public string DataSource => dataSource;

        /// <summary>
        /// A new array is built on each access, but it holds the graph's own list instances.
        /// Changes made through it therefore land in the graph, which lets input deletes and
        /// updates reach all four input kinds.
        /// </summary>
        private List<Input>[] Inputs => [data.ProductInputs, data.ClientInputs, data.ClientOutputs, data.ClientStatusOutputs];

        /// <summary>
        /// List.Find returns the first match, or null when no platform has all three numbers.
        /// </summary>
        public PlatformInformation GetPlatformInformation(uint contractId, uint minor, uint modelId) => data.Platforms.Find(platform => platform.ContractId == contractId && platform.Minor == minor && platform.ModelId == modelId);
        public IEnumerable<Service> GetServices() => data.Services;
        public IEnumerable<Service> GetServices(string serviceName, string serviceVersion) => Find(data.Services, serviceName, serviceVersion);
        public IEnumerable<Input> GetProductInputs(string serviceName, string serviceVersion) => Find(data.ProductInputs, serviceName, serviceVersion);
        public IEnumerable<Input> GetClientInputs(string serviceName, string serviceVersion) => Find(data.ClientInputs, serviceName, serviceVersion);
        public IEnumerable<Input> GetClientOutputs(string serviceName, string serviceVersion) => Find(data.ClientOutputs, serviceName, serviceVersion);
        public IEnumerable<Input> GetClientStatusOutputs(string serviceName, string serviceVersion) => Find(data.ClientStatusOutputs, serviceName, serviceVersion);
        public IEnumerable<FapiCommand> GetFapiCommands(string serviceName, string serviceVersion) => Find(data.FapiCommands, serviceName, serviceVersion);

        /// <summary>
        /// Platforms are not Entry, so no user is stamped and duplicates are kept.
        /// </summary>
        public void AddPlatformConfiguration(PlatformInformation platformInformation) => data.Platforms.Add(platformInformation);
        public void AddService(Service service) => Add(data.Services, service);
        public void AddProductInput(Input input) => Add(data.ProductInputs, input);
        public void AddClientInput(Input input) => Add(data.ClientInputs, input);
        public void AddClientOutput(Input output) => Add(data.ClientOutputs, output);
        public void AddClientStatusOutput(Input output) => Add(data.ClientStatusOutputs, output);
        public void AddFapiCommand(FapiCommand command) => Add(data.FapiCommands, command);

        public void DeleteService(Guid id) => data.Services.RemoveAll(service => service.Id == id);
        public void DeleteInput(Guid id) => Array.ForEach(Inputs, inputs => inputs.RemoveAll(input => input.Id == id));
        public void DeleteFapiCommand(Guid id) => data.FapiCommands.RemoveAll(command => command.Id == id);

        public void UpdateService(Service service) => Update(data.Services, service);
        public void UpdateInput(Input input) => Array.ForEach(Inputs, inputs => Update(inputs, input));
        public void UpdateFapiCommand(FapiCommand command) => Update(data.FapiCommands, command);

        public void Commit() => fileSystem.WriteExportFile(modelExport.Serialize(data), DataSource);

        /// <summary>
        /// Uses plain string ==, so a null name and version match only records whose fields are
        /// also null. FindAll returns a new list.
        /// </summary>
        private static List<T> Find<T>(List<T> entries, string serviceName, string serviceVersion) where T : Entry => entries.FindAll(entry => entry.ServiceName == serviceName && entry.ServiceVersion == serviceVersion);

        private void Add<T>(List<T> entries, T entry) where T : Entry
        {
            entry.CreateUser = userIdentity.CreateUser;
            entries.Add(entry);
        }

        private void Update<T>(List<T> entries, T entry) where T : Entry
        {
            // The given object replaces the stored one and inherits the original creator. An
            // unknown Id leaves the list unchanged without any error.
            int index = entries.FindIndex(existing => existing.Id == entry.Id);
            if (index >= 0)
            {
                entry.CreateUser = entries[index].CreateUser;
                entry.ChangeUser = userIdentity.ChangeUser;
                entries[index] = entry;
            }
        }
    }
}
