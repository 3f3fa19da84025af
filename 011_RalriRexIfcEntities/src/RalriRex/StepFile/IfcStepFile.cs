/*
 * Reads and writes ISO 10303-21 text for IFC entities, and keeps the entities in one dictionary
 * keyed by their step id. Import takes two passes. ReadStepFile walks the file's sections and
 * turns each DATA record into an empty object of the matching type that holds its raw attribute
 * text. Only when every record exists does it ask each object to parse that text, so a reference
 * to a later id such as #120 inside #5 can still be found. The public Get... readers serve that
 * parse: each consumes one attribute from the front of a ref string and strips the separator after
 * it, so an entity must read its attributes in file order. Export runs the other way through
 * RepresentAttribute and the RepresentSetOf overloads, then WriteStepFile writes the header, the
 * records and the end marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Numerics;
using RalriRex.IfcEntities;
using FebUtil.Operations;
using FebGui.WinForms;
using MelmeVik;
using System.Reflection.Emit;

namespace RalriRex.StepFile
{
    public class IfcStepFile
    {
        /// <summary>
        /// Import fills this map and the readers resolve every #id against it; export writes its
        /// values in the dictionary's enumeration order. Add throws on a second record with the
        /// same id.
        /// </summary>
        public Dictionary<long, RalriRexBaseObject> IfcEntities = new Dictionary<long, RalriRexBaseObject>();

        /*** Import ***/

        public bool ReadStepFile(string filePath, FebMessage febMsg)
        {
            // These static fields let code outside this class find the file being imported;
            // nothing in this class sets them back.
            RalriRexRoot.ImportingStepFile = true;
            RalriRexRoot.ImportStepFile = this;


            // Clearing keeps a second import on the same instance from mixing in the entities of
            // the first.
            this.IfcEntities.Clear();

            // Any exception from reading or parsing, IfcStepFileException included, reaches the
            // catch below, is shown in a message box and becomes false; entities read before the
            // failure stay in the dictionary.
            try
            {
                StreamReader file = new StreamReader(filePath);

                febMsg.SetSubMessage("Reading startTag");
                // The four section readers share one reader and each consumes lines up to its own
                // marker, so they must run in the file's section order; the start marker is the
                // only one whose absence throws.
                GetStartTag(file);
                febMsg.SetSubMessage("Importing StepHeader");
                GetHeader(file);
                febMsg.SetSubMessage("Importing data");
                GetData(file, febMsg);
                febMsg.SetSubMessage("Reading endTag");
                GetEndTag(file);

                file.Close();

                febMsg.SetSubMessage("Parce STEP entities");
                // Runs only after the reader is closed and every record is in IfcEntities, so each
                // entity's references can point at any id in the file.
                ParceEntities(febMsg);
            }
            catch (Exception ex)
            {
                FebMessageBox.Show(ex.Message, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Skips lines until the start marker. A file without it is not a STEP file.
        /// </summary>
        private void GetStartTag(StreamReader file)
        {
            if (file == null) { return; }
            do
            {
                string line = file.ReadLine();
                if (line == null) { throw new IfcStepFileException("No ISO-10303-21; start line", 0, 0); }
                if (line.Trim() == "ISO-10303-21;") { break; }
            } while (true);
        }
        /// <summary>
        /// Skips to the end marker; reaching end of stream first simply returns, so a file without
        /// the marker still imports.
        /// </summary>
        private void GetEndTag(StreamReader file)
        {
            if (file == null) { return; }

            do
            {
                string line = file.ReadLine();
                if (line == null) { return; }
                if (line.Trim() == "END-ISO-10303-21;") { break; }
            } while (true);
        }
        /// <summary>
        /// Header lines are consumed but not parsed. An ENDSEC; that comes before HEADER; does not
        /// stop the scan, because isHeader is still false.
        /// </summary>
        private void GetHeader(StreamReader file)
        {
            bool isHeader = false;
            if (file == null) { return; }
            do
            {
                string line = file.ReadLine();
                if (line == null) { return; }
                if (line.Trim() == "HEADER;") { isHeader = true; continue; }
                if (isHeader && line.Trim() == "ENDSEC;") { break; }
            } while (true);
        }
        /// <summary>
        /// Turns each record of the DATA section into an entity. Lines before DATA; are passed
        /// over, blank lines inside the section are skipped, and ENDSEC; or end of stream ends the
        /// section.
        /// </summary>
        private void GetData(StreamReader file, FebMessage febMsg)
        {
            bool isData = false;
            if (file == null) { return; }

            do
            {
                string line = file.ReadLine();
                if (line == null) { return; }
                line = line.Trim();
                if (line == "DATA;") { isData = true; continue; }
                if (isData)
                {
                    if (line == "ENDSEC;") { break; }
                    if (string.IsNullOrWhiteSpace(line)) { continue; }
                    // Reads on until a line begins with '#', so text between records that does not
                    // start a record is dropped; end of stream ends the whole read.
                    do
                    {
                        if (line[0] == '#') { break;  }
                        line = file.ReadLine();
                        if (line == null) { return; }
                    } while (true);
                    line = line.Trim();
                    // A record may span lines: continuation lines are trimmed and appended without
                    // a space until the text ends with ';'. For example,
                    // "#5=IFCCARTESIANPOINT((0.," followed by "0.,0.));" becomes
                    // "#5=IFCCARTESIANPOINT((0.,0.,0.));". A blank or missing continuation line
                    // ends the read at once.
                    while (line[line.Length - 1] != ';')
                    {
                        string nextPart = file.ReadLine();
                        if (string.IsNullOrWhiteSpace(nextPart)) { return; }
                        line += nextPart.Trim();
                    }
                    // A record whose entity name matches no known type comes back null and is left
                    // out, so any later reference to its id fails with a missing-entity error.
                    RalriRexBaseObject newObject = CreateEntity(line, febMsg);
                    if (newObject != null)
                    {
                        this.IfcEntities.Add(newObject.StepId, newObject);
                    }
                }
            } while (true);
        }
        /// <summary>
        /// Splits a record "#id=NAME(attributes);" into its id, its name and its attribute text,
        /// then creates the object. Trace for "#12=IFCDIRECTION((1.,0.,0.));": '=' is at index 3,
        /// so the id is "12". The rest, "=IFCDIRECTION((1.,0.,0.));", has '(' at 13, giving the
        /// name "IFCDIRECTION". Removing up to that '(' leaves "(1.,0.,0.));", and the two end
        /// removals drop ';' and the record's closing ')', storing "(1.,0.,0.)".
        /// </summary>
        private RalriRexBaseObject CreateEntity(string fileLine, FebMessage febMsg)
        {
            // The type tables are built on first use, before the first lookup below.
            if (!RalriRexRoot.StructureIsDefined)
            {
                RalriRexRoot.DefineStructure();
            }
            string line = fileLine.Trim();

            if (string.IsNullOrWhiteSpace(line)) { return null; }
            // endBracket first holds the position of '='; a record with no '=', or with '=' as its
            // first character, is dropped.
            int endBracket = line.IndexOf("=");
            if (endBracket <= 0) { return null; }
            // Convert.ToInt64 throws FormatException if the text between '#' and '=' is not a
            // number; ReadStepFile catches it.
            long stepId = Convert.ToInt64(line.Substring(1, endBracket-1).Trim());
            line = line.Substring(endBracket);

            endBracket = line.IndexOf("(");
            string EntityName = line.Substring(1, endBracket-1).Trim();
            line = line.Remove(0, endBracket + 1).Trim();
            // After trimming, the last two characters are taken to be the ';' and the record's
            // closing ')', in that order.
            line = line.Remove(line.Length - 1, 1).Trim();
            line = line.Remove(line.Length - 1, 1).Trim();

            febMsg.SetCurrentMessage("Entity: " + EntityName + "   StepId: " + stepId.ToString());

            // The match ignores case. A name that no type has gives null, and the entity is left
            // out.
            Type IfcType = RalriRexRoot.TypeDict
                .Where(item => item.Value.Name.ToUpper() == EntityName.ToUpper()).FirstOrDefault().Value;
            if (IfcType == null) { return null; }

            try
            {
                // The type needs a public parameterless constructor; a failure here or in the cast
                // below is rethrown by the catch as an IfcStepFileException carrying the step id.
                object newIfcObject = Activator.CreateInstance(IfcType);
                if (newIfcObject != null)
                {
                    ((RalriRexBaseObject)newIfcObject).StepId = stepId;
                    ((RalriRexBaseObject)newIfcObject).StepRepresentation = line;
                    return (RalriRexBaseObject)newIfcObject;
                }
                else
                {
                    throw new IfcStepFileException("No such ENTITY exists", stepId, 0);
                }
            }
            catch(Exception ex)
            {
                throw new IfcStepFileException(ex.Message + Environment.NewLine + Environment.NewLine + 
                    "Error creating ENTITY", stepId, 0);
            }
        }
        /// <summary>
        /// This is the second pass: each entity parses its own stored text. It is given this
        /// instance so that it can call the Get... readers and look up referenced ids. The text is
        /// set to null afterwards so it can be reclaimed, and GC.Collect runs once for the whole
        /// set.
        /// </summary>
        private void ParceEntities(FebMessage febMsg)
        {
            foreach (var item in this.IfcEntities.Values)
            {
                febMsg.SetCurrentMessage("Entity: " + item.GetType().Name + "   StepId: " + item.StepId.ToString());
                
                item.ParceStepRepresentation(this);
                item.StepRepresentation = null;
            }

            GC.Collect();
        }
        /// <summary>
        /// Lets every entity fill its inverse attributes from the whole set. The inverse lookups
        /// below read forward attributes, so the parse pass must have run before this.
        /// </summary>
        private void GenerateInverseAttributes(FebMessage febMsg)
        {
            foreach (var item in this.IfcEntities.Values)
            {
                febMsg.SetCurrentMessage("Entity: " + item.GetType().Name + "   StepId: " + item.StepId.ToString());

                item.GenerateInverseAttributes(this);
            }

            GC.Collect();
        }
        /// <summary>
        /// Reads one reference "#id", or "$" or "*" for none, from the front of the text. Digits
        /// are scanned up to ',' or ')' or the end. For "#7,#8)" the scan stops at index 2, the id
        /// is 7, and the text becomes "#8)" once the comma is removed. $ and * consume their token
        /// and return null. A missing id, or an object that is not a TEntity, throws.
        /// </summary>
        public TEntity GetReferenceItem<TEntity>(long stepId, int itemNo, ref string stepRepresentation) where TEntity: RalriRexBaseObject
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No ENTITY reference", stepId, itemNo); }
            if (stepRepresentation[0] != '#')
            {
                if (stepRepresentation[0] != '$')
                {
                    if (stepRepresentation[0] != '*')
                    {
                        throw new IfcStepFileException("No ENTITY reference", stepId, itemNo);
                    }
                }
            }
            // Index 0 holds the prefix character, so the digit scan starts at 1; for "$" or "*"
            // the loop only checks that nothing but digits follows before the separator.
            int charNo = 1;
            while ((charNo < stepRepresentation.Length) && (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
            {
                if (!Char.IsDigit(stepRepresentation[charNo])) { throw new IfcStepFileException("Error in ENTITY reference", stepId, itemNo); }
                charNo++;
            }
            long refStepId = -1;
            if (stepRepresentation[0] != '$' && stepRepresentation[0] != '*')
            {
                refStepId = Convert.ToInt64(stepRepresentation.Substring(1, charNo - 1));
            }
            stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
            RemoveSeparator(ref stepRepresentation);
            // -1 stands for the $ or * case, whose token and separator have already been consumed.
            if (refStepId == -1) { return null; }
            if(this.IfcEntities.Keys.Contains(refStepId))
            {
                if (this.IfcEntities[refStepId] is TEntity)
                {
                    return this.IfcEntities[refStepId] as TEntity;
                }
                throw new IfcStepFileException("Wrong reference in ENTITY reference", stepId, itemNo);
            }
            throw new IfcStepFileException("Referenced entitiy in ENTITY reference do not exists", stepId, itemNo);
        }
        /// <summary>
        /// Reads a quoted string in which a doubled apostrophe stands for one apostrophe. Trace
        /// "'it''s',5": the opening quote goes, and the first quote after "it" is followed by
        /// another, so "it'" is kept and the search goes on. The next quote, after "s", is not
        /// doubled, so the loop stops with "it's" and the text ",5", whose comma RemoveSeparator
        /// drops. The result then passes through StepString.ConvertFromSPF.
        /// </summary>
        public string GetStringItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No STRING value", stepId, itemNo); }
            if (stepRepresentation[0] != '\'') { throw new IfcStepFileException("Error in STRING value", stepId, itemNo); }

            stepRepresentation = stepRepresentation.Remove(0, 1);

            string returnText = "";
            int apoNo = stepRepresentation.IndexOf("'");
            while (apoNo >= 0)
            {
                returnText += stepRepresentation.Substring(0, apoNo);
                stepRepresentation = stepRepresentation.Remove(0, apoNo +1);
                // apoNo is reset so that the loop ends unless the quote just removed was the first
                // of a doubled pair.
                apoNo = -1;
                if (!string.IsNullOrWhiteSpace(stepRepresentation) && stepRepresentation[0] == '\'')
                {
                    returnText += "'";
                    stepRepresentation = stepRepresentation.Remove(0, 1);
                    apoNo = stepRepresentation.IndexOf("'");
                }
            }

            RemoveSeparator(ref stepRepresentation);

            return StepString.ConvertFromSPF(returnText);
        }
        /// <summary>
        /// Reads an integer token up to ',' or ')'. Only digits, '+' and '-' pass the scan, and
        /// Convert.ToInt64 does the real parse. So "12,x" gives 12 with the text "x", while a token
        /// like "1-" passes the scan but makes the parse throw.
        /// </summary>
        public long GetLongItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No INTEGER value", stepId, itemNo); }

            int charNo = 0;
            while ((charNo < stepRepresentation.Length) && (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
            {
                if (!Char.IsDigit(stepRepresentation[charNo]) &&
                    (stepRepresentation[charNo] != '+') && (stepRepresentation[charNo] != '-')) { throw new IfcStepFileException("Error in INTEGER value", stepId, itemNo); }
                charNo++;
            }
            long retNo = Convert.ToInt64(stepRepresentation.Substring(0, charNo));

            stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
            RemoveSeparator(ref stepRepresentation);

            return retNo;
        }
        /// <summary>
        /// $ or * becomes null, with the token and its comma consumed by IsNullValue; anything else
        /// is read as a plain integer.
        /// </summary>
        public long? GetNullableLongItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No INTEGER value", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return null; }
            return GetLongItem(stepId, itemNo, ref stepRepresentation);
        }
        /// <summary>
        /// Takes the token up to ',' or ')' and parses it with NumberStyles.Any and en-GB, where
        /// '.' is the decimal point, so STEP reals such as "0." or "1.5E-3" parse. For "0.,1.)" the
        /// token "0." gives 0 and the text becomes "1.)". An unparsable token throws before
        /// anything is consumed.
        /// </summary>
        public double GetDoubleItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No REAL value", stepId, itemNo); }
            
            int charNo = 0;
            while ((charNo < stepRepresentation.Length) && (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
            {
                charNo++;
            }
            double retNo = 0;
            if (double.TryParse(stepRepresentation.Substring(0, charNo), NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-GB"), out retNo))
            {
                stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
                RemoveSeparator(ref stepRepresentation);
                return retNo;
            }

            throw new IfcStepFileException("Error in REAL value", stepId, itemNo);
        }
        /// <summary>
        /// As in the integer case, $ or * gives null and anything else is read as a plain real.
        /// </summary>
        public double? GetNullableDoubleItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No INTEGER value", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return null; }
            return GetDoubleItem(stepId, itemNo, ref stepRepresentation);
        }
        /// <summary>
        /// Returns true only when the token's second character is 'T', as in ".T."; ".F." and ".U."
        /// both give false. The whole token up to ',' or ')' is consumed either way.
        /// </summary>
        public bool GetBoolItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No BOOLEAN value", stepId, itemNo); }

            int charNo = 0;
            while ((charNo < stepRepresentation.Length) && (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
            {
                charNo++;
            }
            bool retNo = false;
            if (stepRepresentation[1] == 'T') { retNo = true; }

            stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
            RemoveSeparator(ref stepRepresentation);

            return retNo;
        }
        /// <summary>
        /// Gives null for $ or *, otherwise the plain bool reading; the LOGICAL readers below use
        /// this too.
        /// </summary>
        public bool? GetNullableBoolItem(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No BOOLEAN value", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return null; }
            return GetBoolItem(stepId, itemNo, ref stepRepresentation);
        }
        /// <summary>
        /// Reads ".NAME." and returns the member of attributeType's enum type whose name equals
        /// NAME exactly, case included; attributeType only supplies the type. Trace ".ELEMENT.,$":
        /// the first dot goes, the next dot is at 7, NAME is "ELEMENT", and the text becomes "$".
        /// The text is consumed before the match, so when "Wrong value" is thrown it is already
        /// past the enum.
        /// </summary>
        public Enum GetEnumItem(long stepId, int itemNo, ref string stepRepresentation, Enum attributeType)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No ENUM", stepId, itemNo); }
            if (stepRepresentation[0] != '.') { throw new IfcStepFileException("Error in ENUM", stepId, itemNo); }
            stepRepresentation = stepRepresentation.Remove(0, 1).Trim();

            int dotPos = stepRepresentation.IndexOf('.');
            if (dotPos <= 0) { throw new IfcStepFileException("Error in ENUM", stepId, itemNo); }

            string enumValueName = stepRepresentation.Substring(0, dotPos);
            stepRepresentation = stepRepresentation.Remove(0, dotPos + 1).Trim();
            RemoveSeparator(ref stepRepresentation);

            foreach (Enum item in Enum.GetValues(attributeType.GetType()))
            {
                if (item.ToString() == enumValueName)
                {
                    return item;
                }
            }
            throw new IfcStepFileException("Wrong value in ENUM", stepId, itemNo);
        }
        /// <summary>
        /// The return type is Enum, a reference type, so null can stand for $ or *.
        /// </summary>
        public Enum GetNullableEnumItem(long stepId, int itemNo, ref string stepRepresentation, Enum attributeType)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No ENUM", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return null; }

            return GetEnumItem(stepId, itemNo, ref stepRepresentation, attributeType);
        }
        /// <summary>
        /// Tells whether an entity or type name may appear in the select that selectInstance
        /// belongs to. SelectDict lists the member type names for each select class. A member
        /// matches when it has the same name or the named type derives from it. A member that is
        /// itself a select is searched recursively through a fresh instance. The name lookup
        /// ignores case, as in CreateEntity.
        /// </summary>
        private bool IsSelectOf(string name, RalriRexDefinedSelect selectInstance, long stepId, int itemNo)
        {
            Type IfcSelect = RalriRexRoot.TypeDict["RalriRexDefinedSelect"];

            Type IfcType = RalriRexRoot.TypeDict
                .Where(item => item.Value.Name.ToUpper() == name.ToUpper()).First().Value;
            if (IfcType == null) { throw new IfcStepFileException("Error in entity reference in SELECT data", stepId, itemNo); }

            foreach (string selectTypeName in RalriRexRoot.SelectDict[selectInstance.GetType().Name])
            {
                Type selectType = RalriRexRoot.TypeDict[selectTypeName];
                if (selectType == null) { throw new IfcStepFileException("Error in entity reference in SELECT data", stepId, itemNo); }

                if (IfcType.Name == selectType.Name || IfcType.IsSubclassOf(selectType))
                {
                    return true;
                }
                if (selectType.IsSubclassOf(IfcSelect))
                {
                    object newSelection = Activator.CreateInstance(selectType);
                    if (IsSelectOf(name, (RalriRexDefinedSelect)newSelection, stepId, itemNo))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Reads one SELECT value in one of three forms: a parenthesised list of property set
        /// references, a single "#id", or a typed value "NAME(value)". $ or * gives null. The list
        /// form is wrapped in an IfcPropertySetDefinitionSelect and cast with as, so a TSelect of
        /// another type gets null.
        /// </summary>
        public TSelect GetSelectItem<TSelect> (long stepId, int itemNo, ref string stepRepresentation) where TSelect: RalriRexDefinedSelect, new()
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No SELECT reference", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return default(TSelect); }

            TSelect retSelect = new TSelect();
            int charNo = 1;
            if (stepRepresentation[0] == '(')
            {
                stepRepresentation = stepRepresentation.Remove(0, 1).Trim();
                if (stepRepresentation[0] == '#')
                {
                    // Collects the list members up to its ')', leaving out $ entries, and returns
                    // straight away, without the separator calls at the end of the method.
                    List<IfcPropertySetDefinition> propertySetDefinitions = new List<IfcPropertySetDefinition>();
                    IfcPropertySetDefinition propSetDef = null;
                    while (!string.IsNullOrWhiteSpace(stepRepresentation) && (stepRepresentation[0] != ')'))
                    {
                        propSetDef = GetReferenceItem<IfcPropertySetDefinition>(stepId, itemNo, ref stepRepresentation);
                        if (propSetDef != null)
                        {
                            propertySetDefinitions.Add(propSetDef);
                        }
                    }
                    return new IfcPropertySetDefinitionSelect(new IfcPropertySetDefinitionSet(propertySetDefinitions)) as TSelect;
                }
                else
                {
                    throw new IfcStepFileException("Not implemented code", stepId, itemNo);
                }
            }
            else if (stepRepresentation[0] == '#')
            {
                while ((charNo < stepRepresentation.Length) && (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
                {
                    if (!Char.IsDigit(stepRepresentation[charNo])) { throw new IfcStepFileException("Error in entity reference in SELECT data", stepId, itemNo); }
                    charNo++;
                }
                // The reference is accepted only if the id exists and its runtime type is a member
                // of the select, as IsSelectOf checks.
                long refId = Convert.ToInt64(stepRepresentation.Substring(1, charNo - 1));
                stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
                RemoveSeparator(ref stepRepresentation);
                if(this.IfcEntities.Keys.Contains(refId) && IsSelectOf(this.IfcEntities[refId].GetType().Name, retSelect, stepId, itemNo))
                {
                    retSelect.IfcObj = this.IfcEntities[refId];
                    return retSelect;
                }
                throw new IfcStepFileException("Wrong entity reference in SELECT data", stepId, itemNo);
            }
            else
            {
                // The text must start with a type name: '(' must come after index 0 and before any
                // comma, otherwise there is no TYPE identifier.
                int paraNo = stepRepresentation.IndexOf('(');
                if ((paraNo <= 0) || 
                    ((stepRepresentation.IndexOf(',') >= 0) && (stepRepresentation.IndexOf(',') < paraNo)))
                {
                    throw new IfcStepFileException("No TYPE identifier in SELECT data", stepId, itemNo);
                }
                // Trace "IFCLABEL('x'),$": the name is "IFCLABEL", the text after '(' is "'x'),$",
                // and the string reader leaves "),$", because RemoveSeparator keeps a ')'.
                string EntityName = stepRepresentation.Substring(0, paraNo);
                if (!IsSelectOf(EntityName, retSelect, stepId, itemNo))
                {
                    throw new IfcStepFileException("Wrong TYPE identifier in SELECT data", stepId, itemNo);
                }

                stepRepresentation = stepRepresentation.Remove(0, paraNo + 1).Trim();

                // First throws if no type matches; IsSelectOf above has already looked up the same
                // name.
                Type typedType = RalriRexRoot.TypeDict
                    .Where(item => item.Value.Name.ToUpper() == EntityName.ToUpper()).First().Value;

                RalriRexDefinedType newTypedInstance = (RalriRexDefinedType)Activator.CreateInstance(typedType);
                // The new instance's DataType picks the reader; inside a select only the scalar
                // kinds and Complex are accepted.
                switch (newTypedInstance.DataType)
                {
                    case RalriRexDefinedTypeDataTypeEnum.String:
                        newTypedInstance.StringValue = GetStringItem(stepId, itemNo, ref stepRepresentation);
                        break;
                    case RalriRexDefinedTypeDataTypeEnum.Long:
                        newTypedInstance.LongValue = GetLongItem(stepId, itemNo, ref stepRepresentation);
                        break;
                    case RalriRexDefinedTypeDataTypeEnum.Double:
                        newTypedInstance.DoubleValue = GetDoubleItem(stepId, itemNo, ref stepRepresentation);
                        break;
                    case RalriRexDefinedTypeDataTypeEnum.Bool:
                        newTypedInstance.BoolValue = GetBoolItem(stepId, itemNo, ref stepRepresentation);
                        break;
                    case RalriRexDefinedTypeDataTypeEnum.Logical:
                        newTypedInstance.LogicalValue = GetNullableBoolItem(stepId, itemNo, ref stepRepresentation);
                        break;
                    case RalriRexDefinedTypeDataTypeEnum.Complex:
                        // The value is a list of two REALs, as the writer gives it: "(1, 3)". The
                        // real part is read first and then the imaginary part; both are consumed
                        // from the same text in that order, between the list's parentheses.
                        stepRepresentation = stepRepresentation.Remove(0, 1).Trim();
                        newTypedInstance.ComplexValue = new Complex(
                            GetDoubleItem(stepId, itemNo, ref stepRepresentation),
                            GetDoubleItem(stepId, itemNo, ref stepRepresentation));
                        // This call is forced, so the ')' closing the pair is removed; the ')'
                        // after NAME( is left for the calls after the switch.
                        RemoveSeparator(ref stepRepresentation, true);
                        break;
                    default:
                        throw new IfcStepFileException("Error in TYPE data", stepId, itemNo);
                }
                retSelect.IfcObj = newTypedInstance;
            }
            // Only the typed-value branch gets here, since the other two branches return.
            // Continuing the IFCLABEL trace, the forced call drops ')' to leave ",$", and the next
            // call drops the comma to leave "$".
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation);

            return retSelect;
        }
        /// <summary>
        /// Reads a defined-type value, either bare as "'abc'" or "5.", or wrapped in its own type
        /// name as "IFCLABEL('abc')". A '(' is only looked for when the text does not start with a
        /// quote, and the wrapper is taken as such only when a comma follows that '('. A list type
        /// may start with a bare '(' instead; its empty prefix does not match the type name, and
        /// that case falls through to the list reader.
        /// </summary>
        public TValue GetTypedItem<TValue>(long stepId, int itemNo, ref string stepRepresentation) where TValue: RalriRexDefinedType, new()
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No TYPE data", stepId, itemNo); }
            if (IsNullValue(ref stepRepresentation)) { return null; }

            TValue retTyped = new TValue();
            int paraPos = -1;
            bool removeParentheses = false;

            if (stepRepresentation[0] != '\'')
            {
                paraPos = stepRepresentation.IndexOf('(');
            }
            if ((paraPos >= 0) && (stepRepresentation.IndexOf(',') > paraPos))
            {
                // The name comparison ignores case, so "IFCLABEL(" matches a type class named
                // IfcLabel.
                if (stepRepresentation.Substring(0, paraPos).ToUpper() != retTyped.GetType().Name.ToUpper())
                {
                    if ((retTyped.DataType != RalriRexDefinedTypeDataTypeEnum.DoubleList) &&
                        (retTyped.DataType != RalriRexDefinedTypeDataTypeEnum.LongList) &&
                        (retTyped.DataType != RalriRexDefinedTypeDataTypeEnum.LongList))
                    {
                        throw new IfcStepFileException("Wrong type in TYPE data", stepId, itemNo);
                    }
                }
                else
                {
                    // Strips "NAME(" so that the switch below reads the value itself.
                    stepRepresentation = stepRepresentation.Remove(0, paraPos + 1).Trim();
                    removeParentheses = true;
                }
            }
            // The DataType of the new instance chooses the reader, so TValue decides the format; a
            // kind that is not listed throws.
            switch (retTyped.DataType)
            {
                case RalriRexDefinedTypeDataTypeEnum.String:
                    retTyped.StringValue = GetStringItem(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.Long:
                    retTyped.LongValue = GetLongItem(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.Double:
                    retTyped.DoubleValue = GetDoubleItem(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.Bool:
                    retTyped.BoolValue = GetBoolItem(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.Logical:
                    retTyped.LogicalValue = GetNullableBoolItem(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.DoubleList:
                    retTyped.DoubleListValue = GetSetOfDoubleItems(stepId, itemNo, ref stepRepresentation);
                    break;
                case RalriRexDefinedTypeDataTypeEnum.LongList:
                    retTyped.LongListValue = GetSetOfLongItems(stepId, itemNo, ref stepRepresentation);
                    break;
                default:
                    throw new IfcStepFileException("Error in TYPE data", stepId, itemNo);
            }

            if (removeParentheses)
            {
                RemoveSeparator(ref stepRepresentation);
            }
            return retTyped;
        }
        /// <summary>
        /// Reads "(#1,#2)" into a list, leaving out $ members; a $ or * in place of the whole list
        /// gives null, consumed by CheckSetStart. Trace "(#1,#2),$": CheckSetStart leaves
        /// "#1,#2),$", the references leave "),$", and the two calls below leave "$".
        /// </summary>
        public List<TEntity> GetSetOfReferenceItems<TEntity>(long stepId, int itemNo, ref string stepRepresentation) where TEntity : RalriRexBaseObject
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "ENTITY reference")) { return null; }

            List<TEntity> retList = new List<TEntity>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) && (stepRepresentation[0] != ')'))
            {
                TEntity entity = GetReferenceItem<TEntity>(stepId, itemNo, ref stepRepresentation);
                if (entity != null)
                {
                    retList.Add(entity);
                }
            }
            // The forced first call removes the closing ')' of the list. The second call removes
            // the comma that comes next and keeps a ')' of an enclosing list.
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation);

            return retList;
        }

        /// <summary>
        /// Reads a list of reference lists such as "((#1),(#2)),$". Each inner read ends by
        /// removing its own ')' and the comma after it, but keeps a following ')'. So here the loop
        /// stops on the outer ')', which the first forced call drops; the second drops the comma,
        /// leaving "$".
        /// </summary>
        public List<List<TEntity>> GetSetOfSetOfReferenceItems<TEntity>(long stepId, int itemNo, ref string stepRepresentation) where TEntity : RalriRexBaseObject
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "ENTITY reference")) { return null; }

            List<List<TEntity>> retList = new List<List<TEntity>>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) && (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                List<TEntity> set = GetSetOfReferenceItems<TEntity>(stepId, itemNo, ref stepRepresentation);
                retList.Add(set);
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Each string read removes the comma after it but keeps ')', so the loop ends on the
        /// list's ')'. The two forced calls then drop that ')' and the comma after the list, so
        /// "('a','b'),5" ends as "5". If the list is the record's last attribute, the second call
        /// finds empty text and does nothing.
        /// </summary>
        public List<string> GetSetOfStringItems(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "STRING")) { return null; }

            List<string> retList = new List<string>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) && 
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetStringItem(stepId, itemNo, ref stepRepresentation));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Integers follow the same scheme: "(1,2),x" gives 1 and 2 and leaves "x".
        /// </summary>
        public List<long> GetSetOfLongItems(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "INTEGER")) { return null; }

            List<long> retList = new List<long>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) &&
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetLongItem(stepId, itemNo, ref stepRepresentation));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Reals follow the same scheme: "(0.,1.),x" gives 0 and 1 and leaves "x".
        /// </summary>
        public List<double> GetSetOfDoubleItems(long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "REAL")) { return null; }

            List<double> retList = new List<double>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) &&
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetDoubleItem(stepId, itemNo, ref stepRepresentation));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Enums follow the same scheme, with each member read by GetEnumItem against the same
        /// attributeType.
        /// </summary>
        public List<Enum> GetSetOfEnumItems(long stepId, int itemNo, ref string stepRepresentation, Enum attributeType)
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "ENUM")) { return null; }

            List<Enum> retList = new List<Enum>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) &&
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetEnumItem(stepId, itemNo, ref stepRepresentation, attributeType));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// SELECT values follow the same scheme; a $ member becomes a null entry in the list, since
        /// GetSelectItem returns null for it.
        /// </summary>
        public List<TValue> GetSetOfSelectItems<TValue>(long stepId, int itemNo, ref string stepRepresentation) where TValue: RalriRexDefinedSelect, new()
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "SELECT data")) { return null; }

            List<TValue> retList = new List<TValue>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) &&
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetSelectItem<TValue>(stepId, itemNo, ref stepRepresentation));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Unlike the scalar lists, the second call at the end is not forced, so a ')' after the
        /// list stays and the outer loop in GetSetOfSetOfTypedItems can stop on it.
        /// </summary>
        public List<TValue> GetSetOfTypedItems<TValue>(long stepId, int itemNo, ref string stepRepresentation) where TValue : RalriRexDefinedType, new()
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "TYPE data")) { return null; }

            List<TValue> retList = new List<TValue>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) &&
                (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                retList.Add(GetTypedItem<TValue>(stepId, itemNo, ref stepRepresentation));
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation);

            return retList;
        }
        /// <summary>
        /// Works like GetSetOfSetOfReferenceItems: each inner list consumes its own ')' and comma,
        /// and the two forced calls drop the outer ')' and the comma after it.
        /// </summary>
        public List<List<TValue>> GetSetOfSetOfTypedItems<TValue>(long stepId, int itemNo, ref string stepRepresentation) where TValue : RalriRexDefinedType, new()
        {
            if (!CheckSetStart(stepId, itemNo, ref stepRepresentation, "TYPE data")) { return null; }

            List<List<TValue>> retList = new List<List<TValue>>();
            while (!string.IsNullOrWhiteSpace(stepRepresentation) && (stepRepresentation[0] != ',') && (stepRepresentation[0] != ')'))
            {
                List<TValue> set = GetSetOfTypedItems<TValue>(stepId, itemNo, ref stepRepresentation);
                retList.Add(set);
            }
            RemoveSeparator(ref stepRepresentation, true);
            RemoveSeparator(ref stepRepresentation, true);

            return retList;
        }
        /// <summary>
        /// Begins every list read. $ or * consumes the token and its separator and returns false,
        /// so the caller returns null. '(' is consumed and returns true. Anything else throws,
        /// naming the attribute kind in the message.
        /// </summary>
        private bool CheckSetStart(long stepId, int itemNo, ref string stepRepresentation, string attributeType)
        {
            if (string.IsNullOrWhiteSpace(stepRepresentation)) { throw new IfcStepFileException("No " + attributeType + " set", stepId, itemNo); }
            if ((stepRepresentation[0] == '$') || (stepRepresentation[0] == '*'))
            {
                int charNo = 1;
                while ((charNo < stepRepresentation.Length) &&
                    (stepRepresentation[charNo] != ',') && (stepRepresentation[charNo] != ')'))
                {
                    charNo++;
                }
                stepRepresentation = stepRepresentation.Remove(0, charNo).Trim();
                RemoveSeparator(ref stepRepresentation);
                return false;
            }
            if (stepRepresentation[0] != '(') { throw new IfcStepFileException("Error in " + attributeType + " set", stepId, itemNo); }
            stepRepresentation = stepRepresentation.Remove(0, 1).Trim();
            return true;
        }
        /// <summary>
        /// Needs non-empty text, which every caller checks first. The first call drops the
        /// one-character $ or *, and the second drops the comma after it; a ')' in that place stays
        /// for the enclosing list.
        /// </summary>
        private bool IsNullValue(ref string stepRepresentation)
        {
            if (stepRepresentation[0] == '$' || stepRepresentation[0] == '*')
            {
                RemoveSeparator(ref stepRepresentation);
                RemoveSeparator(ref stepRepresentation);

                return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the first character, whatever it is, and trims. A ')' is kept unless
        /// removeRightParenthesis is set, which is how list loops find their end; empty or blank
        /// text is left alone.
        /// </summary>
        private void RemoveSeparator(ref string stepRepresentation, bool removeRightParenthesis = false)
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation))
            {
                if (removeRightParenthesis || stepRepresentation[0] != ')')
                {
                    stepRepresentation = stepRepresentation.Remove(0, 1).Trim();
                }
            }
        }

        /*** Export ***/

        public bool WriteStepFile(string filePath, string name)
        {
            // Export runs in three passes. Every entity's text is reset and its counter set to 1,
            // then every entity builds its text, and only after that are the header and the
            // records written. A failure anywhere is shown in a message box and returns false.
            try
            {
                foreach (var item in this.IfcEntities.Values)
                {
                    item.StepRepresentation = "";
                    item.AttributeNo = 1;
                }

                // All texts are built before the file is opened, so an error while building leaves
                // an existing file untouched.
                foreach (var item in IfcEntities.Values)
                {
                    item.GenerateStepRepresentation(this);
                }

                // false means an existing file is overwritten. Encoding.ASCII writes any non-ASCII
                // character as '?', so the text must already be ASCII at this point.
                StreamWriter stepFile = new StreamWriter(filePath, false, Encoding.ASCII);

                StepFileDescription stepFileDescription = new StepFileDescription();
                stepFileDescription.Description.Add(name);
                stepFileDescription.ImplementationLevel = "4;1";
                StepFileName stepFileName = new StepFileName();
                stepFileName.Name = (new FileInfo(filePath)).Name;
                // In a custom format, ':' stands for the culture's time separator, so in a culture
                // that uses '.' the time comes out as "14.05.09"; the Replace turns it back into
                // "14:05:09". The date part uses literal '-' and has no dots.
                stepFileName.TimeStamp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss").Replace('.', ':');
                // When there is no person, the null-conditional adds null to the author list.
                stepFileName.Author.Add(FebDokInstance.Licensee.Person?.Name);
                stepFileName.Author.Add(FebDokInstance.Licensee.Person?.EmailAddress);
                stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.Name);
                if (!string.IsNullOrWhiteSpace(FebDokInstance.Licensee.Organization.Department)) { stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.Department); }
                if (!string.IsNullOrWhiteSpace(FebDokInstance.Licensee.Organization.StreetAddress)) { stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.StreetAddress); }
                if (!string.IsNullOrWhiteSpace(FebDokInstance.Licensee.Organization.PostBox)) { stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.PostBox); }
                stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.ZipCode);
                stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.City);
                stepFileName.Organization.Add(FebDokInstance.Licensee.Organization.Country);
                stepFileName.PreprocessorVersion = "FEBDOK-IFC";
                stepFileName.OriginatingSystem = "FEBDOK vs. " + FebDokVersionInfo.FebDokVersion.ToString(3) + "   " + FebDokVersionInfo.FebDokVersionDate.ToString("yyyy-MM-dd");
                StepFileSchema stepFileSchema = new StepFileSchema();
                stepFileSchema.SchemaIdentifiers.Add("IFC4");

                // The header objects build their text through this instance, just as the entities
                // do.
                stepFileDescription.GenerateStepRepresentation(this);
                stepFileName.GenerateStepRepresentation(this);
                stepFileSchema.GenerateStepRepresentation(this);

                stepFile.WriteLine("ISO-10303-21;");
                stepFile.WriteLine();
                stepFile.WriteLine("HEADER;");
                stepFile.WriteLine("FILE_DESCRIPTION(" + stepFileDescription.StepRepresentation + ");");
                stepFile.WriteLine("FILE_NAME(" + stepFileName.StepRepresentation + ");");
                stepFile.WriteLine("FILE_SCHEMA(" + stepFileSchema.StepRepresentation + ");");
                stepFile.WriteLine("ENDSEC;");
                stepFile.WriteLine("DATA;");

                // Records are written in the dictionary's enumeration order, with each entity
                // writing its own line.
                foreach (var item in IfcEntities.Values)
                {
                    item.SaveEntityToFile(stepFile);
                }
                stepFile.WriteLine("ENDSEC;");
                stepFile.WriteLine();
                stepFile.WriteLine("END-ISO-10303-21;");

                stepFile.Close();
            }
            catch(Exception ex)
            {
                FebMessageBox.Show(ex.Message, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Appends one attribute in step syntax: a comma if needed, then $ for null, #id for an
        /// entity, 'text' for a string, a number, .ENUM., or a defined type. Any other value is
        /// cast to RalriRexDefinedSelect and written through its IfcObj.
        /// </summary>
        public void RepresentAttribute(object value, long stepId, int itemNo, ref string stepRepresentation, bool addTypeName = false, bool addPrecedingComma = true)
        {
            // A comma goes before the value when the text is non-empty, does not end with '(', and
            // addPrecedingComma is set. Trace: with the text "#3", a long 5 gives "#3,5"; with the
            // text "(", it gives "(5".
            if (!string.IsNullOrWhiteSpace(stepRepresentation) && 
                (stepRepresentation[stepRepresentation.Length - 1] != '(') && 
                addPrecedingComma)
            {
                stepRepresentation += ",";
            }
            if (value == null)
            {
                stepRepresentation += "$";
                return;
            }

            // The order of the tests matters: entity, string, long, double and enum come first,
            // then RalriRexDefinedType, and the final else handles selects.
            if (value is RalriRexBaseObject)
            {
                stepRepresentation += "#" + ((RalriRexBaseObject)value).StepId.ToString();
                return;
            }
            else if (value is string)
            {
                stepRepresentation += "'" + StepString.ConvertToSPF((string)value) + "'";
                return;
            }
            else if (value is long)
            {
                stepRepresentation += ((long)value).ToString();
                return;
            }
            else if (value is double)
            {
                // "G" with the invariant culture uses '.' as the decimal point and drops a zero
                // fraction: 2.0 gives "2", 0.5 gives "0.5", and 1e-7 gives "1E-07". GetDoubleItem
                // reads all three back.
                stepRepresentation += ((double)value).ToString("G", CultureInfo.InvariantCulture);
                return;
            }
            else if (value is Enum)
            {
                // The member name is written between dots, and GetEnumItem matches it back by that
                // exact name.
                stepRepresentation += "." + ((Enum)value).ToString() + ".";
                return;
            }
            else if (value is RalriRexDefinedType)
            {
                string retString = "";
                RalriRexDefinedTypeDataTypeEnum dataType = ((RalriRexDefinedType)value).DataType;
                // Only scalar kinds get the "NAME(" and ")" wrapper when addTypeName is set; the
                // list kinds always write their own "NAME((...))" form.
                bool isSingleValue = (dataType == RalriRexDefinedTypeDataTypeEnum.String) ||
                    (dataType == RalriRexDefinedTypeDataTypeEnum.Long) ||
                    (dataType == RalriRexDefinedTypeDataTypeEnum.Double) ||
                    (dataType == RalriRexDefinedTypeDataTypeEnum.Bool) ||
                    (dataType == RalriRexDefinedTypeDataTypeEnum.Logical) ||
                    (dataType == RalriRexDefinedTypeDataTypeEnum.Complex);
                if (addTypeName && isSingleValue)
                {
                    stepRepresentation += value.GetType().Name.ToUpper() + "(";
                }
                switch (dataType)
                {
                    case RalriRexDefinedTypeDataTypeEnum.String:
                        stepRepresentation += "'" + StepString.ConvertToSPF(((RalriRexDefinedType)value).StringValue) + "'";
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.Long:
                        stepRepresentation += ((RalriRexDefinedType)value).LongValue.ToString();
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.Double:
                        stepRepresentation += ((RalriRexDefinedType)value).DoubleValue.ToString("G", CultureInfo.InvariantCulture);
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.Bool:
                        stepRepresentation += ((RalriRexDefinedType)value).ToString();
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.Logical:
                        stepRepresentation += ((RalriRexDefinedType)value).LogicalValue == true ? ".T." :
                            (((RalriRexDefinedType)value).LogicalValue == false ? ".F." : ".U.");
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.Complex:
                        stepRepresentation += ((RalriRexDefinedType)value).ComplexValue.ToString("G", CultureInfo.InvariantCulture);
                        break;

                    // Writes the list as plain "(#4,#9)" when any item is set, which is the form
                    // GetSelectItem reads as a property set list. Null items go through
                    // RepresentAttribute as "$" with no comma of their own, since the loop adds
                    // it. If no item is set, which includes an empty list, the text is
                    // "NAME((...))" instead, for example "NAME(())".
                    case RalriRexDefinedTypeDataTypeEnum.ReferenceList:
                        bool isSteRepresentation = false;
                        foreach (IfcPropertySetDefinition item in ((RalriRexDefinedType)value).ReferenceListValue)
                        {
                            if (!string.IsNullOrWhiteSpace(retString))
                            {
                                retString += ",";
                            }
                            if (item != null)
                            {
                                retString += "#" + item.StepId.ToString();
                                isSteRepresentation = true;
                            }
                            else
                            {
                                this.RepresentAttribute(item, stepId, itemNo, ref retString, true, false);
                            }
                        }
                        if (!isSteRepresentation)
                        {
                            stepRepresentation += value.GetType().Name.ToUpper() + "((" + retString + "))";
                        }
                        else
                        {
                            stepRepresentation += "(" + retString + ")";
                        }
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.LongList:
                        // Writes "NAME((1,2,3))" with the class name in capitals; an empty list
                        // gives "NAME(())".
                        foreach (long item in ((RalriRexDefinedType)value).LongListValue)
                        {
                            if (!string.IsNullOrWhiteSpace(retString))
                            {
                                retString += ",";
                            }
                            retString += item.ToString();
                        }
                        stepRepresentation += value.GetType().Name.ToUpper() + "((" + retString + "))";
                        break;

                    case RalriRexDefinedTypeDataTypeEnum.DoubleList:
                        // Reals use the same form, each written with "G" and the invariant
                        // culture, as in "NAME((0.5,2))".
                        foreach (double item in ((RalriRexDefinedType)value).DoubleListValue)
                        {
                            if (!string.IsNullOrWhiteSpace(retString))
                            {
                                retString += ",";
                            }
                            retString += item.ToString("G", CultureInfo.InvariantCulture);
                        }
                        stepRepresentation += value.GetType().Name.ToUpper() + "((" + retString + "))";
                        break;
                }
                // Closes the wrapper opened above for a scalar value.
                if (addTypeName && isSingleValue)
                {
                    stepRepresentation += ")";
                }
                return;
            }
            else
            {
                // Any other value is taken as a select, and its held object is written with
                // addTypeName true and no comma of its own, the comma having been added above. A
                // held entity gives "#id" and a held scalar type gives "NAME(value)", the form
                // GetSelectItem's typed branch reads.
                this.RepresentAttribute(((RalriRexDefinedSelect)value).IfcObj, stepId, itemNo, ref stepRepresentation, true, false);
                return;
            }
        }
        /// <summary>
        /// Writes a list as (a,b,c), or $ when the list is null. The comma before the list is added
        /// whenever the text is non-empty and does not end with '('. The first item gets no comma,
        /// because the text then ends with '('.
        /// </summary>
        public void RepresentSetOf<TValue>(List<TValue> set, long stepId, int itemNo, ref string stepRepresentation) where TValue : RalriRexRoot
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation) && (stepRepresentation[stepRepresentation.Length - 1] != '(')) { stepRepresentation += ","; }
            if (set == null)
            {
                stepRepresentation += "$";
                return;
            }
            stepRepresentation += "(";
            // Items are written without type names, and each adds its comma unless the text ends
            // with '(', so a list of the entities #3 and #7 gives "(#3,#7)".
            foreach (TValue item in set)
            {
                object checkItem = item;

                this.RepresentAttribute(checkItem, stepId, itemNo, ref stepRepresentation, false, true);
            }
            stepRepresentation += ")";
        }
        /// <summary>
        /// Writes ((a),(b)). Each inner list adds its own comma, except the first, which follows
        /// the '(' and gets none.
        /// </summary>
        public void RepresentSetOfSetOf<TValue>(List<List<TValue>> set, long stepId, int itemNo, ref string stepRepresentation) where TValue : RalriRexRoot
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation)) { stepRepresentation += ","; }
            if (set == null)
            {
                stepRepresentation += "$";
                return;
            }
            stepRepresentation += "(";
            foreach (List<TValue> item in set)
            {
                // Each inner list writes its own "(...)" and adds its comma unless the text ends
                // with '(', so [[#1],[#2]] gives "((#1),(#2))".
                this.RepresentSetOf<TValue>(item, stepId, itemNo, ref stepRepresentation);
            }
            stepRepresentation += ")";
        }
        /// <summary>
        /// Unlike the generic overload, this one adds the comma before the list whenever the text
        /// is non-empty, even directly after '('. The items are quoted, so ["a","b"] gives
        /// "('a','b')".
        /// </summary>
        public void RepresentSetOf(List<string> set, long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation)) { stepRepresentation += ","; }
            if (set == null)
            {
                stepRepresentation += "$";
                return;
            }
            stepRepresentation += "(";
            foreach (string item in set)
            {
                this.RepresentAttribute(item, stepId, itemNo, ref stepRepresentation, false, true);
            }
            stepRepresentation += ")";
        }
        /// <summary>
        /// Items are written as plain integers, so [1,2] gives "(1,2)"; a null list gives "$".
        /// </summary>
        public void RepresentSetOf(List<long> set, long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation)) { stepRepresentation += ","; }
            if (set == null)
            {
                stepRepresentation += "$";
                return;
            }
            stepRepresentation += "(";
            foreach (long item in set)
            {
                RepresentAttribute(item, stepId, itemNo, ref stepRepresentation, false, true);
            }
            stepRepresentation += ")";
        }
        /// <summary>
        /// Items are written with "G" and the invariant culture, so [0.5,2.0] gives "(0.5,2)".
        /// </summary>
        public void RepresentSetOf(List<double> set, long stepId, int itemNo, ref string stepRepresentation)
        {
            if (!string.IsNullOrWhiteSpace(stepRepresentation)) { stepRepresentation += ","; }
            if (set == null)
            {
                stepRepresentation += "$";
                return;
            }
            stepRepresentation += "(";
            foreach (double item in set)
            {
                RepresentAttribute(item, stepId, itemNo, ref stepRepresentation, false, true);
            }
            stepRepresentation += ")";
        }

        /*** Inverse attributes ***/

        public List<TEntity> GenerateInverseAttributeSet<TEntity>(RalriRexBaseObject ifcObj, string propertyName) where TEntity: RalriRexBaseObject
        {
            List<TEntity> retList = new List<TEntity>();
            Type tColl = typeof(ICollection<>);
            foreach (var item in IfcEntities.Values.ToList().FindAll(item => item is TEntity))
            {
                Type propertyType = ((TEntity)item).GetType().GetProperty(propertyName).PropertyType;
                if ((propertyType.IsGenericType && tColl.IsAssignableFrom(propertyType.GetGenericTypeDefinition())) ||
                    propertyType.GetInterfaces().Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == tColl))
                {
                    if (((IEnumerable<object>)((TEntity)item).GetType().GetProperty(propertyName).GetValue(item)).Select(SelectedObject).Contains(ifcObj))
                    {
                        retList.Add((TEntity)item);
                    }
                }
                else if (SelectedObject(((TEntity)item).GetType().GetProperty(propertyName).GetValue(item)) == ifcObj)
                {
                    retList.Add((TEntity)item);
                }
            }
            return retList;
        }
        /// <summary>
        /// An attribute of a SELECT type refers to the entity its select holds.
        /// </summary>
        private static object SelectedObject(object value)
        {
            return value is RalriRexDefinedSelect ? ((RalriRexDefinedSelect)value).IfcObj : value;
        }
        /// <summary>
        /// Runs the same search as GenerateInverseAttributeSet, but returns only the first match in
        /// dictionary order, or null when nothing matches.
        /// </summary>
        public TEntity GenerateInverseAttribute<TEntity>(RalriRexBaseObject ifcObj, string propertyName) where TEntity : RalriRexBaseObject
        {
            List<TEntity> retList = new List<TEntity>();
            Type tColl = typeof(ICollection<>);
            foreach (var item in IfcEntities.Values.ToList().FindAll(item => item is TEntity))
            {
                Type propertyType = ((TEntity)item).GetType().GetProperty(propertyName).PropertyType;
                if ((propertyType.IsGenericType && tColl.IsAssignableFrom(propertyType.GetGenericTypeDefinition())) ||
                    propertyType.GetInterfaces().Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == tColl))
                {
                    if (((IEnumerable<object>)((TEntity)item).GetType().GetProperty(propertyName).GetValue(item)).Select(SelectedObject).Contains(ifcObj))
                    {
                        retList.Add((TEntity)item);
                    }
                }
                else if (SelectedObject(((TEntity)item).GetType().GetProperty(propertyName).GetValue(item)) == ifcObj)
                {
                    retList.Add((TEntity)item);
                }
            }
            if (retList.Count > 0) { return retList[0]; }
            return null;
        }
    }
}
