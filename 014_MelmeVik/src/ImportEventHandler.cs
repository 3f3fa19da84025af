using System;

namespace MelmeVik
{
  #region ImportEventHandler

  /// <summary>
  /// Represents the method handling the import event 
  /// of a <see cref="FebDokPlant"/>.
  /// </summary>
  public delegate void ImportEventHandler(object sender, EventArgs e);

  #endregion ImportEventHandler

}
