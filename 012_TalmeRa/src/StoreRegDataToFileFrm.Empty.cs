using System.Windows.Forms;
using FebUtil;
using FebUtil.Entities;
using FebGui.WinForms;
using MelmeVik;
using System.Diagnostics.CodeAnalysis;

namespace TalmeRa
{
  public partial class StoreRegDataToFileFrm : FebDokBaseForm
  {
  }
}
