/*
 * Tests DictionaryUpdater against a Kernel in a random temporary folder. Setting either path
 * property publishes a new numbered version folder under "kernel" with the fixed names Regions.xsd
 * and RequestTypes.xsd, then raises PropertyChanged with that property's name. _changes records
 * those names in the order they arrive. Dispose deletes the whole temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Support.Api;
using Xunit;

namespace Monitor.Tests
{
    public class DictionaryUpdaterTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly List<string> _changes = new List<string>();
        private readonly DictionaryUpdater _updater;

        public DictionaryUpdaterTests()
        {
            // The kernel folder is not created here; one test checks that it stays absent until
            // something is actually published.
            _updater = new DictionaryUpdater(new Kernel(Path.Combine(_folder, "kernel")));
            _updater.PropertyChanged += (sender, e) => _changes.Add(e.PropertyName);
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Writes the text into a new file in the temporary folder and returns its path, for use as
        /// the source of a setter.
        /// </summary>
        private string Schema(string name, string text)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SetterPublishesNewVersionHoldingBothSchemas()
        {
            _updater.RequestTypesDictionaryPath = Schema("types.xsd", "types 1");
            _updater.RegionDictionaryPath = Schema("regions.xsd", "regions 1");

            // Two publications produce version 2. The first creates version 1 with the types
            // schema, and the second creates version 2, which carries that schema forward
            // alongside the new regions schema.
            Assert.Equal(Path.Combine(_folder, "kernel", "2", "Regions.xsd"), _updater.RegionDictionaryPath);
            Assert.Equal(Path.Combine(_folder, "kernel", "2", "RequestTypes.xsd"), _updater.RequestTypesDictionaryPath);
            Assert.Equal("types 1", File.ReadAllText(_updater.RequestTypesDictionaryPath));
            Assert.Equal("regions 1", File.ReadAllText(_updater.RegionDictionaryPath));
            Assert.Equal(new[] { "RequestTypesDictionaryPath", "RegionDictionaryPath" }, _changes);
        }

        [Fact]
        public void NeitherFileExistingPublishesNothing()
        {
            string before = _updater.RegionDictionaryPath;

            _updater.RegionDictionaryPath = Path.Combine(_folder, "missing.xsd");
            _updater.RequestTypesDictionaryPath = Path.Combine(_folder, "missing.xsd");

            // With nothing published, the current path points into version 0.
            Assert.Equal(Path.Combine(_folder, "kernel", "0", "Regions.xsd"), before);
            Assert.Equal(before, _updater.RegionDictionaryPath);
            Assert.False(Directory.Exists(Path.Combine(_folder, "kernel")));
            Assert.Empty(_changes);
        }

        [Fact]
        public void SchemaThatNoLongerExistsIsAbsentFromNewVersion()
        {
            _updater.RegionDictionaryPath = Schema("regions.xsd", "regions 1");
            // Deletes the published Regions.xsd inside version 1. Version 2 must then hold only
            // RequestTypes.xsd, showing that schemas missing from the previous version are not
            // copied.
            File.Delete(_updater.RegionDictionaryPath);

            _updater.RequestTypesDictionaryPath = Schema("types.xsd", "types 2");

            Assert.Equal(Path.Combine(_folder, "kernel", "2", "RequestTypes.xsd"), _updater.RequestTypesDictionaryPath);
            Assert.Equal(new[] { _updater.RequestTypesDictionaryPath },
                         Directory.GetFiles(Path.Combine(_folder, "kernel", "2")));
        }
    }
}
