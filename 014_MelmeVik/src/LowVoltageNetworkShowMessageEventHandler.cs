namespace MelmeVik
{
  #region LowVoltageNetworkShowMessageEventHandler

  /// <summary>
  /// Represents the method handling the showMessage event 
  /// of a <see cref="LowVoltageNetwork"/>.
  /// </summary>
  public delegate void LowVoltageNetworkShowMessageEventHandler(object sender,
    LowVoltageNetworkShowMessageEventArgs e);

  #endregion LowVoltageNetworkShowMessageEventHandler

}
