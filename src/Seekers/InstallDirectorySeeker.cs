using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace WoTMaster.Seekers
{
    /// <summary> Используется для автоматическим поиска директории, в которой находится games клиента </summary>
    public class InstallDirectorySeeker
    {
        private String _installLocation;

        /// <returns> Если директория клиента найдена - её полный путь. В противном случае - null</returns>
        public String FindDirectory()
        {
            // The registry is tried first. The fixed disk folders are searched only when no
            // matching uninstall entry is found.
            String registryDirectory = FindDirectoryFromRegistry();
            if (registryDirectory != null)
            {
                _installLocation = registryDirectory;
                return _installLocation;
            }

            _installLocation = FindDirectoryFromHardDisk();
            return _installLocation;
        }

        /// <returns> Если директория найдена в системном реестре - её значение. В противном случае - null</returns>
        public String FindDirectoryFromRegistry()
        {
            RegistryKey localMachine = Registry.LocalMachine;
            // Only the machine-wide uninstall key is read. OpenSubKey returns null if the key is
            // absent, which would make the next line throw. Each opened key is closed on leaving.
            using (RegistryKey installedProgramsKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall"))
            {
                String[] allProgramsId = installedProgramsKey.GetSubKeyNames();
                foreach (String programId in allProgramsId)
                {
                    using (RegistryKey singleProgramKey = installedProgramsKey.OpenSubKey(programId))
                    {
                        try
                        {
                            // Подпадающие под try-catch программы могут не содержать ключ
                            // DisplayName или InstallLocation в системном реестре.
                            if (singleProgramKey.GetValue("DisplayName").ToString().Contains("World of Tanks"))
                            {
                                _installLocation = singleProgramKey.GetValue("InstallLocation").ToString();
                                // A trailing backslash is removed so the path has the same form as paths
                                // from Directory.GetDirectories. An empty InstallLocation throws
                                // IndexOutOfRangeException here and is skipped like a missing one.
                                if (_installLocation[_installLocation.Length - 1] == '\\')
                                    _installLocation = _installLocation.Remove(_installLocation.Length - 1);
                                return _installLocation;
                            }
                        }
                        catch (NullReferenceException) { }
                        catch (IndexOutOfRangeException) { }
                    }
                }
            }
            return null;
        }

        /// <summary> Ищет директорию в выбранных папках с помощью поиска Directory.GetDirectories
        /// <para> Перебор папок начинается с самой "приоритетной", то есть того места, где клиент
        /// с вероятностью в 99% находится в любой машине, которая использует эту программу.</para>
        /// <para> Если директория целевого клиента будет найдена - обратится к ней
        /// можно с помощью  свойства InstallLocation.</para></summary>
        /// <returns> Если поиск успешен, то полный путь к папке включая  * of * - пробелы, могущие возникнуть в названии.
        /// В противном случае - null </returns>
        public String FindDirectoryFromHardDisk()
        {
            // Folders are checked in this order, and the first one with exactly one match wins.
            String[] directoriesToSeek = new[] { @"C:\Program Files", @"C:\Games", @"D:\Games" };
            String[] programDirectories;

            foreach (String directory in directoriesToSeek)
            {
                try
                {
                    programDirectories = Directory.GetDirectories(directory, "World*of*Tanks");
                    // Several matching folders in one location count as no result, and the search
                    // moves on to the next location.
                    if (programDirectories.Count() == 1)
                    {
                        _installLocation = programDirectories[0];
                        return programDirectories[0];
                    }
                }
                catch (DirectoryNotFoundException) { }
                // Если перебор закончен - выполнение программы продолжается ниже.
            }
            return null;
        }

        public String InstallLocation
        {
            get { return _installLocation; }
        }
    }
}
