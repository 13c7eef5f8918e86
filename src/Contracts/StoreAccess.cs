/*
 * Declares the store contract for ParStore data. It offers reads of services, inputs, outputs and
 * FapiCommand records selected by service name and version, adds of new records, deletes by Guid,
 * updates that take whole objects, a Commit call and a DataSource string.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public interface StoreAccess
    {
        PlatformInformation GetPlatformInformation(uint contractId, uint minor, uint modelId);
        /// <summary>
        /// This overload takes no name or version filter.
        /// </summary>
        IEnumerable<Service> GetServices();
        IEnumerable<Service> GetServices(string serviceName, string serviceVersion);
        IEnumerable<Input> GetProductInputs(string serviceName, string serviceVersion);
        IEnumerable<Input> GetClientInputs(string serviceName, string serviceVersion);
        /// <summary>
        /// Client outputs and client status outputs reuse the Input type, so their updates and
        /// deletes go through UpdateInput and DeleteInput.
        /// </summary>
        IEnumerable<Input> GetClientOutputs(string serviceName, string serviceVersion);
        IEnumerable<Input> GetClientStatusOutputs(string serviceName, string serviceVersion);
        IEnumerable<FapiCommand> GetFapiCommands(string serviceName, string serviceVersion);

        void AddPlatformConfiguration(PlatformInformation platformInformation);
        void AddService(Service service);
        void AddProductInput(Input input);
        void AddClientInput(Input input);
        void AddClientOutput(Input output);
        void AddClientStatusOutput(Input output);
        void AddFapiCommand(FapiCommand command);

        void DeleteService(Guid id);
        void DeleteInput(Guid id);
        void DeleteFapiCommand(Guid id);

        void UpdateService(Service service);
        void UpdateInput(Input input);
        void UpdateFapiCommand(FapiCommand command);

        void Commit();

        string DataSource { get; }
    }
}
