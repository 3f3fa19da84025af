namespace MelmeVik
{
  #region LowVoltageNetworkUpdateEventHandler

  /// <summary>
  /// Represents the method handling the progress event 
  /// of a <see cref="LowVoltageNetwork"/>.
  /// </summary>
  public delegate void LowVoltageNetworkUpdateEventHandler(object sender,
    LowVoltageNetworkUpdateEventArgs e);

  #endregion LowVoltageNetworkUpdateEventHandler

}
