/*
 * Tests that ViewModel.PetNames reads PetNames.txt from the current working directory, drops
 * repeated lines and waits until the property is read. InTemporaryDirectory points the process at
 * a fresh temporary folder and runs the test body there. It then restores the previous directory
 * and deletes the folder.
 */
namespace SampleApp.Tests {
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// One class, so that its tests never run at once: some of them change the working
    /// directory, which the whole test process shares.
    /// </summary>
    public class PetNamesTests {
        [Fact]
        public void PetNamesReadsTheShippedFile() {
            var names = new ViewModel().PetNames;
            Assert.Contains("Bella", names);
            Assert.Contains("Rex", names);
        }

        [Fact]
        public void PetNamesDropsRepeatedLinesCaseSensitivelyKeepingTheFirstPlace() {
            InTemporaryDirectory(() => {
                // "rex" survives as distinct from "Rex", while the later repeats of "Rex" and
                // "Luna" vanish.
                File.WriteAllLines("PetNames.txt", new[] { "Rex", "Luna", "rex", "Rex", "Luna" });
                Assert.Equal(new[] { "Rex", "Luna", "rex" }, new ViewModel().PetNames);
            });
        }

        [Fact]
        public void AMissingFileThrowsOnTheGetNotBefore() {
            InTemporaryDirectory(() => {
                // Constructing the ViewModel with no file present must succeed, and only the get
                // may throw.
                var viewModel = new ViewModel();
                Assert.Throws<FileNotFoundException>(() => viewModel.PetNames);
            });
        }

        private static void InTemporaryDirectory(Action action) {
            var previous = Directory.GetCurrentDirectory();
            var directory = Directory.CreateTempSubdirectory();
            Directory.SetCurrentDirectory(directory.FullName);
            try {
                action();
            } finally {
                // Restoring first means later tests still resolve files against the original
                // directory even if deleting the folder throws.
                Directory.SetCurrentDirectory(previous);
                directory.Delete(true);
            }
        }
    }
}
