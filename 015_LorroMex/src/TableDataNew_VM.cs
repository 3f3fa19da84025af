/*
 * Backs one grid row of selectivity or backup values: 25 cells, each pairing a record with the
 * value from the one voltage column chosen by the table type. SetValue loads a cell from a record
 * and GetValue writes the cell back into a record, while the Val00 to Val24 properties expose the
 * cells as text. Reading a cell compares this row's downstream rated current against a list of
 * upstream nominal currents shared by every instance.
 */
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
  {
  public class TableDataNew_VM
    {
    /// <summary>
    /// Parallel arrays indexed 0 to 24, one slot per ValNN property; any other index throws
    /// IndexOutOfRangeException.
    /// </summary>
    public IProtectiveDeviceSelectivityAndBackup[] PDTSB = new IProtectiveDeviceSelectivityAndBackup[25];
    public float?[] TableValues = new float?[25];

    /// <summary>
    /// Static, so one list serves all rows; GetTableValue indexes it, so it must hold an entry for
    /// every cell read or the getter throws ArgumentOutOfRangeException.
    /// </summary>
    public static List<float> UpstreamNominalIn = new List<float>();

    /// <summary>
    /// Selects the single voltage property that SetValue reads and GetValue writes; the S400
    /// default is always replaced in the constructor.
    /// </summary>
    private ProtectiveDeviceSelectivityAndBackupTypeEnum TableType = ProtectiveDeviceSelectivityAndBackupTypeEnum.S400;

    public TableDataNew_VM(ProtectiveDeviceSelectivityAndBackupTypeEnum tableType, float inDownstream)
      {
      TableType = tableType;
      InDownstream = inDownstream;


      for(int i = 0; i < 25; i++)
        {
        PDTSB[i] = null;
        TableValues[i] = null;
        }
      }

    public float InDownstream { get; set; }

    /// <summary>
    /// Stores the record and copies the chosen column's value into the cell. A null column value
    /// leaves the cell as it was rather than clearing it. Example: with B400 and Backup400V of 6,
    /// TableValues[index] becomes 6.
    /// </summary>
    public void SetValue(int index, IProtectiveDeviceSelectivityAndBackup pdtsb)
      {
      PDTSB[index] = pdtsb;
      switch(TableType)
        {
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B230: { if(pdtsb.Backup230V != null) { TableValues[index] = (float)pdtsb.Backup230V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B400: { if(pdtsb.Backup400V != null) { TableValues[index] = (float)pdtsb.Backup400V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B440: { if(pdtsb.Backup440V != null) { TableValues[index] = (float)pdtsb.Backup440V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B500: { if(pdtsb.Backup500V != null) { TableValues[index] = (float)pdtsb.Backup500V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B690: { if(pdtsb.Backup690V != null) { TableValues[index] = (float)pdtsb.Backup690V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B1000: { if(pdtsb.Backup1000V != null) { TableValues[index] = (float)pdtsb.Backup1000V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S230: { if(pdtsb.Selectivity230V != null) { TableValues[index] = (float)pdtsb.Selectivity230V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S400: { if(pdtsb.Selectivity400V != null) { TableValues[index] = (float)pdtsb.Selectivity400V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S440: { if(pdtsb.Selectivity440V != null) { TableValues[index] = (float)pdtsb.Selectivity440V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S500: { if(pdtsb.Selectivity500V != null) { TableValues[index] = (float)pdtsb.Selectivity500V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S690: { if(pdtsb.Selectivity690V != null) { TableValues[index] = (float)pdtsb.Selectivity690V.Value; } break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S1000: { if(pdtsb.Selectivity1000V != null) { TableValues[index] = (float)pdtsb.Selectivity1000V.Value; } break; }
        }
      }

    /// <summary>
    /// The reverse of SetValue: the cell value is written into pdtsb's chosen column, null
    /// included, so an empty cell clears that field. The record is kept in PDTSB only when the slot
    /// is still empty. Example: with S690 and a cell of 25, Selectivity690V becomes 25 and 25 is
    /// returned.
    /// </summary>
    public float? GetValue(int index, IProtectiveDeviceSelectivityAndBackup pdtsb)
      {
      if(PDTSB[index] == null)
        {
        PDTSB[index] = pdtsb;
        }

      switch(TableType)
        {
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B230: { pdtsb.Backup230V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B400: { pdtsb.Backup400V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B440: { pdtsb.Backup440V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B500: { pdtsb.Backup500V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B690: { pdtsb.Backup690V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.B1000: { pdtsb.Backup1000V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S230: { pdtsb.Selectivity230V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S400: { pdtsb.Selectivity400V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S440: { pdtsb.Selectivity440V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S500: { pdtsb.Selectivity500V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S690: { pdtsb.Selectivity690V = TableValues[index]; break; }
        case ProtectiveDeviceSelectivityAndBackupTypeEnum.S1000: { pdtsb.Selectivity1000V = TableValues[index]; break; }
        }

      return TableValues[index];
      }

    /// <summary>
    /// The rated-current check comes first, so a cell shows "X" even when it holds a value.
    /// Example: InDownstream 63 against an upstream 40 gives "X"; against 100, a null cell gives
    /// "-" and a stored value gives its ToString text.
    /// </summary>
    private string GetTableValue(int index)
      {
      // Strictly greater: equal currents still show the stored value.
      if(InDownstream > UpstreamNominalIn[index])
        {
        return "X";
        }
      else if(TableValues[index] == null)
        {
        return "-";
        }
      else
        {
        return TableValues[index].ToString();
        }
      }

    public void SetTableValue(int index, string value)
      {
      // The display markers "-" and "X" map back to null, so text read from GetTableValue
      // round-trips without being parsed as a number; any other text goes through ToFloat.
      if(value == null || value == "-" || value == "X")
        {
        TableValues[index] = null;
        }
      else
        {
        TableValues[index] = value.ToFloat();
        }
      }

    /// <summary>
    /// Each ValNN property reads and writes cell NN through GetTableValue and SetTableValue; the
    /// number in the name is the array index.
    /// </summary>
    public string Val00
      {
      get { return GetTableValue(0); }
      set { SetTableValue(0, value); }
      }

    public string Val01
      {
      get { return GetTableValue(1); }
      set { SetTableValue(1, value); }
      }

    public string Val02
      {
      get { return GetTableValue(2); }
      set { SetTableValue(2, value); }
      }

    public string Val03
      {
      get { return GetTableValue(3); }
      set { SetTableValue(3, value); }
      }

    public string Val04
      {
      get { return GetTableValue(4); }
      set { SetTableValue(4, value); }
      }

    public string Val05
      {
      get { return GetTableValue(5); }
      set { SetTableValue(5, value); }
      }

    public string Val06
      {
      get { return GetTableValue(6); }
      set { SetTableValue(6, value); }
      }

    public string Val07
      {
      get { return GetTableValue(7); }
      set { SetTableValue(7, value); }
      }

    public string Val08
      {
      get { return GetTableValue(8); }
      set { SetTableValue(8, value); }
      }

    public string Val09
      {
      get { return GetTableValue(9); }
      set { SetTableValue(9, value); }
      }

    public string Val10
      {
      get { return GetTableValue(10); }
      set { SetTableValue(10, value); }
      }

    public string Val11
      {
      get { return GetTableValue(11); }
      set { SetTableValue(11, value); }
      }

    public string Val12
      {
      get { return GetTableValue(12); }
      set { SetTableValue(12, value); }
      }

    public string Val13
      {
      get { return GetTableValue(13); }
      set { SetTableValue(13, value); }
      }

    public string Val14
      {
      get { return GetTableValue(14); }
      set { SetTableValue(14, value); }
      }

    public string Val15
      {
      get { return GetTableValue(15); }
      set { SetTableValue(15, value); }
      }

    public string Val16
      {
      get { return GetTableValue(16); }
      set { SetTableValue(16, value); }
      }

    public string Val17
      {
      get { return GetTableValue(17); }
      set { SetTableValue(17, value); }
      }

    public string Val18
      {
      get { return GetTableValue(18); }
      set { SetTableValue(18, value); }
      }

    public string Val19
      {
      get { return GetTableValue(19); }
      set { SetTableValue(19, value); }
      }

    public string Val20
      {
      get { return GetTableValue(20); }
      set { SetTableValue(20, value); }
      }

    public string Val21
      {
      get { return GetTableValue(21); }
      set { SetTableValue(21, value); }
      }

    public string Val22
      {
      get { return GetTableValue(22); }
      set { SetTableValue(22, value); }
      }

    public string Val23
      {
      get { return GetTableValue(23); }
      set { SetTableValue(23, value); }
      }

    /// <summary>
    /// Index 24 is the last slot of the 25-entry arrays.
    /// </summary>
    public string Val24
      {
      get { return GetTableValue(24); }
      set { SetTableValue(24, value); }
      }
    }
  }
