/*
 * Tests FileStoreAccess against real files through the local file system and the XML export. The
 * test class itself supplies the creating and changing users. Each test instance uses its own new
 * Guid-named file in the working directory.
 */
using ParStore.Contracts;
using ParStore.Interface;
using ParStore.Library;
using ParStore.Serializer;
using Xunit;

namespace ParStore.Tests
{
    public class FileStoreAccessTests : ParStoreUserIdentity
    {
        private readonly string path = System.Guid.NewGuid() + ".xml";

        public string CreateUser => "creator";

        public string ChangeUser => "editor";

        private FileStoreAccess Open() => new(path, new LocalFileSystem(), new XmlModelExport(), this);

        [Fact]
        public void CommitAndReopen()
        {
            FileStoreAccess store = Open();
            store.AddPlatformConfiguration(new() { ContractId = 1, Minor = 2, ModelId = 3 });
            store.AddClientOutput(new() { ServiceName = "s", ServiceVersion = "1" });
            store.Commit();
            // A fresh store rereads the committed file, proving the data survived serialization
            // and not just memory.
            store = Open();
            Assert.NotNull(store.GetPlatformInformation(1, 2, 3));
            Assert.Equal("creator", Assert.Single(store.GetClientOutputs("s", "1")).CreateUser);
            Assert.Empty(store.GetClientInputs("s", "1"));
        }

        [Fact]
        public void UpdateAndDeleteById()
        {
            FileStoreAccess store = Open();
            Input first = new(), second = new();
            store.AddProductInput(first);
            store.AddProductInput(second);
            Input changed = new() { Id = first.Id, DefaultValue = 7 };
            store.UpdateInput(changed);
            // There is no commit here; entries added without a name or version match a null, null
            // lookup.
            Assert.Contains(changed, store.GetProductInputs(null, null));
            // Update stamps the passed object itself, which now sits in the list.
            Assert.Equal("editor", changed.ChangeUser);
            store.DeleteInput(first.Id);
            Assert.Same(second, Assert.Single(store.GetProductInputs(null, null)));
        }
    }
}
