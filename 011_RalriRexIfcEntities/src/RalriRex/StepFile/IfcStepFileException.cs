using System;

namespace RalriRex.StepFile
{
  /// <summary>
  /// Derived exception class for <see cref="IfcStepFile"/>
  /// </summary>
  internal class IfcStepFileException : Exception
  {
    /// <summary>
    /// Step Id of the entity / instance of data where the exception was raised
    /// </summary>
    public long StepId
    {
      // Set only by the constructor, so it keeps the value given when raised.
      get;
    }
    /// <summary>
    /// Ordinal number of parameter that was being parced when exception raised.
    /// </summary>
    public int ItemNo
    {
      get;
    }
    /// <summary>
    /// The only and basic constructor.
    /// </summary>
    /// <param name="message">Exception message.</param>
    /// <param name="stepId">Step Id of the entity where the exception was raised.</param>
    /// <param name="itemNo">Ordinal number of parameter that was being parced.</param>
    public IfcStepFileException(string message, long stepId, int itemNo)
       : base($"{message} at [{stepId}:{itemNo}]")
    {
      // Kept as separate values so handlers can read the position without parsing the message.
      StepId = stepId;
      ItemNo = itemNo;
    }
  }
}
