// The installer's part: the settings the program reads from the registry (Mono keeps it in files:
// ~/.mono/registry for HKCU, /etc/mono/registry for HKLM), in their plainest working form.
// Run by setup/setup.sh with Mono's `csharp`; FEBDOK_HOME names the program's folder.
using Microsoft.Win32;
var home = System.Environment.GetEnvironmentVariable("FEBDOK_HOME");
var lm = Registry.LocalMachine.CreateSubKey("Software\\FebDok");
lm.SetValue("ProgramPath", home + "/");
lm.SetValue("HelpPath", home + "/Help/");
var setting = Registry.CurrentUser.CreateSubKey("Software\\FebDok\\Setting");
setting.SetValue("Fordsys", 1, RegistryValueKind.DWord);
setting.SetValue("Usys", 400, RegistryValueKind.DWord);
setting.SetValue("Freq", 500, RegistryValueKind.DWord);
setting.SetValue("Uspft", 40, RegistryValueKind.DWord);
setting.SetValue("Uspff", 20, RegistryValueKind.DWord);
setting.SetValue("Spff", 0, RegistryValueKind.DWord);
lm.Close(); setting.Close();
