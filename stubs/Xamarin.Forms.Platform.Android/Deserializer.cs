// Stands in for Xamarin.Forms.Platform.Android's Deserializer: keeps Application.Properties in the file
// PropertyStore.forms of the app's files folder, written by SavePropertiesAsync and read back on the next launch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class Deserializer : IDeserializer
    {
        private const string PropertyStoreFile = "PropertyStore.forms";

        public async Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            var store = Device.PlatformServices.GetUserStoreForApplication();
            if (!await store.GetFileExistsAsync(PropertyStoreFile))
            {
                return null;
            }

            using (var stream = await store.OpenFileAsync(PropertyStoreFile, FileMode.Open, FileAccess.Read))
            {
                if (stream.Length == 0)
                {
                    return null;
                }

                try
                {
                    // Text XML is used here, but the platform's Deserializer reads and writes this
                    // store with the binary XML reader and writer, so a file written by either one
                    // fails to parse in the other.
                    using (var reader = XmlDictionaryReader.CreateTextReader(stream, XmlDictionaryReaderQuotas.Max))
                    {
                        var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
                        return (IDictionary<string, object>)serializer.ReadObject(reader);
                    }
                }
                catch (Exception e)
                {
                    // This stub prints the failure to the screen output, while the platform writes
                    // this message to the debug log.
                    Screen.Print($"[app] could not read Application properties: {e.Message}");
                    return null;
                }
            }
        }

        public async Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            properties = new Dictionary<string, object>(properties);
            var store = Device.PlatformServices.GetUserStoreForApplication();

            // Written to a temporary file first, so a failed write leaves the previous properties in place.
            using (var stream = await store.OpenFileAsync(PropertyStoreFile + ".tmp", FileMode.Create, FileAccess.Write))
            using (var writer = XmlDictionaryWriter.CreateTextWriter(stream))
            {
                try
                {
                    var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
                    serializer.WriteObject(writer, properties);
                    writer.Flush();
                }
                catch (Exception e)
                {
                    Screen.Print($"[app] could not write Application properties: {e.Message}");
                    return;
                }
            }

            var target = Path.Combine(Forms.Context.FilesDir.AbsolutePath, PropertyStoreFile);
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(target + ".tmp", target);
        }
    }
}
