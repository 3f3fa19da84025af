/*
 * Caches writable registry keys under the local-machine and current-user hives for the software
 * name in FebDokSoftware. Each property tries four subkey paths in a fixed order and keeps the
 * first that opens. If none opens, the cache stays null and the search repeats on the next read.
 */
using Microsoft.Win32;

namespace FebUtil.Operations
{
    static public class FebDokKeys
    {
        /// <summary>
        /// Read only while a key is still uncached; changing it later does not reopen keys already
        /// cached.
        /// </summary>
        public static string FebDokSoftware = "FebDok";

        private static RegistryKey _KeyFebDokLocalMachine = null;

        public static RegistryKey KeyFebDokLocalMachine
        {
            get
            {
                if (_KeyFebDokLocalMachine == null)
                {
                    _KeyFebDokLocalMachine = Registry.LocalMachine.OpenSubKey("Software\\" + FebDokSoftware, true);

                    // The fallbacks cover an extra parent key and the Wow6432Node paths, where
                    // 32-bit registrations appear on 64-bit Windows.
                    if (_KeyFebDokLocalMachine == null)
                        _KeyFebDokLocalMachine = Registry.LocalMachine.OpenSubKey(
                            "Software\\Torletra\\" + FebDokSoftware, true);

                    if (_KeyFebDokLocalMachine == null)
                        _KeyFebDokLocalMachine = Registry.LocalMachine.OpenSubKey(
                            "Software\\Wow6432Node\\" + FebDokSoftware, true);

                    if (_KeyFebDokLocalMachine == null)
                        _KeyFebDokLocalMachine = Registry.LocalMachine.OpenSubKey(
                            "Software\\Wow6432Node\\Torletra\\" + FebDokSoftware, true);
                }
                return _KeyFebDokLocalMachine;
            }
        }

        /// <summary>
        /// Public, so assigning it directly replaces the cached key and skips the search in
        /// KeyFebDokCurrentUser.
        /// </summary>
        public static RegistryKey _KeyFebDokCurrentUser = null;

        public static RegistryKey KeyFebDokCurrentUser
        {
            get
            {
                if (_KeyFebDokCurrentUser == null)
                {
                    _KeyFebDokCurrentUser = Registry.CurrentUser.OpenSubKey("Software\\" + FebDokSoftware, true);

                    if (_KeyFebDokCurrentUser == null)
                        _KeyFebDokCurrentUser = Registry.CurrentUser.OpenSubKey(
                            "Software\\Torletra\\" + FebDokSoftware, true);

                    if (_KeyFebDokCurrentUser == null)
                        _KeyFebDokCurrentUser = Registry.CurrentUser.OpenSubKey(
                            "Software\\Wow6432Node\\" + FebDokSoftware, true);

                    if (_KeyFebDokCurrentUser == null)
                        _KeyFebDokCurrentUser = Registry.CurrentUser.OpenSubKey(
                            "Software\\Wow6432Node\\Torletra\\" + FebDokSoftware, true);
                }
                return _KeyFebDokCurrentUser;
            }
        }
    }
}
