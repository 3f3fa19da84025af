/*
 * Converts lists of product entities to and from XML, and writes imported lists into a database
 * table through a table manager. A generic abstract base holds the shared flow. Each subclass
 * supplies, for one entity type, the element tag, the per-entity XML load and save calls, the
 * identifying columns, and the batch insert and update calls. Import runs XmlToList or
 * XmlStrToList to build entities, then XmlToReg to split them into inserts and updates; export
 * runs ListToXml or ListToXmlTxt. Every pass resets one shared PortEventArgs and raises Progress
 * after each counted entity.
 */
namespace MelmeVik {
	using System;
	using System.Xml.Linq;
	using System.Collections.Generic;
	using System.Linq;
	using FebUtil.Entities;
	using FebUtil.Entities.BaseClasses;
	using FebUtil.DbInterface.IManager;
	using FebUtil.DbInterface;

    /// <summary>
    /// TInterface must carry an ID, a Guid and a LastModified stamp, which XmlToReg uses to match
    /// XML entries against stored rows. TProperty is the struct column selector handed to the
    /// manager, such as FE_Cable in the subclasses.
    /// </summary>
    public abstract class ProductXmlPorter<TInterface, TProperty> 
        where TInterface : class, IEntityWithId, IEntityWithGuid, IEntityWithLastModified
        where TProperty : struct, IConvertible {

        /// <summary>
        /// Must return the Guid, ID and LastModified columns in exactly that order, because
        /// XmlToReg reads each fetched row by position: index 0 as the Guid key, 1 as the ID and 2
        /// as the timestamp.
        /// </summary>
        protected abstract List<TProperty> GetIdProperties();

        /// <summary>
        /// Names a single entity element; its container element is this name with List appended,
        /// for example Cable inside CableList.
        /// </summary>
        protected abstract string GetElementTag();
        /// <summary>
        /// A null result makes XmlToList skip the element without counting it.
        /// </summary>
        protected abstract TInterface LoadInstance(XElement xml);
        protected abstract void FullUpdateMultiple(ITableManager<TInterface, TProperty> manager, List<TInterface> list);
        protected abstract void FullInsertMultiple(ITableManager<TInterface, TProperty> manager, List<TInterface> list);
        protected abstract XElement SaveEntity(TInterface entity, string tagName);

        /// <summary>
        /// Raised on every reset and after every counter increment, always with the args object of
        /// the current pass.
        /// </summary>
        public event ImportEventHandler Progress;

        /// <summary>
        /// Replaced by ResetProgress at the start of each pass and mutated in place afterwards, so
        /// a handler that keeps the reference also sees later counts.
        /// </summary>
        protected PortEventArgs _eventArgs { get; set; }

        /// <summary>
        /// Requires ResetProgress to have run first, because _eventArgs is null before that; the
        /// increment cannot miss a key because the PortEventArgs constructor seeds every CountType
        /// with zero.
        /// </summary>
        protected void OnChange(CountType type) {
            _eventArgs.Counters[type]++;
            Progress?.Invoke(this, _eventArgs);
        }

        private void ResetProgress() {
            _eventArgs = new PortEventArgs();
            Progress?.Invoke(this, _eventArgs);
        }

        /// <summary>
        /// XElement.Parse throws when the text is not well-formed XML; the parsed element is
        /// treated as the outer container, not as the list element.
        /// </summary>
        public List<TInterface> XmlStrToList(string txt) {
            return XmlToList(XElement.Parse(txt));
        }

        /// <summary>
        /// Expects the list element as a direct child of root: for the cable porter, root must hold
        /// a CableList element whose Cable children become entities. Returns null when that child
        /// is missing, but an empty list when it exists with no usable items. Total ends equal to
        /// the number of entities returned.
        /// </summary>
        public virtual List<TInterface> XmlToList(XElement root) {
            ResetProgress();

            XElement xml = root.Element(GetElementTag() + "List");
            if(xml == null) return null;

            IEnumerable<XElement> xmlItems = xml.Elements(GetElementTag());

            List<TInterface> oList = new List<TInterface>();
            foreach(XElement item in xmlItems) {
                TInterface entity = LoadInstance(item);
                if(entity == null) continue;

                OnChange(CountType.Total);
                oList.Add(entity);
            }

            return oList;
        }

        /// <summary>
        /// With backup true, the table is emptied and every entity is inserted. Otherwise entities
        /// are matched by Guid against stored rows: only those with a newer LastModified are
        /// updated, and unknown Guids are inserted. Returns before touching the table when entities
        /// is null or empty, so a backup with nothing to write does not truncate.
        /// </summary>
        public void XmlToReg(IEnumerable<TInterface> entities, ITableManager<TInterface, TProperty> manager, bool backup) {

            if(entities == null || entities.Count() == 0) return;

            // Truncation runs before any insert, so the stored rows are gone before the new ones
            // are written.
            if(backup) manager.TruncateTable();

            List<TInterface> insert = new List<TInterface>();
            List<TInterface> update = new List<TInterface>();

            Dictionary<string, List<object>> dicDb = null;

            if(!backup) {
                // Each row comes back as a list in the order GetIdProperties gives, which the Guid
                // keying below and the indexes 1 and 2 further down depend on.
                List<List<object>> list = manager.FindSelectedValues(GetIdProperties(), null);
                // Keys each row by its Guid; ToDictionary throws if two stored rows share a Guid.
                dicDb = list.ToDictionary(a => (string)a.ElementAt(0));
            }

            // Reset after the database read, so the counters reflect only the loop below.
            ResetProgress();

            foreach(TInterface entity in entities) {
                // Total counts every entity, including ones skipped as not newer, so Total can
                // exceed New plus Modified.
                OnChange(CountType.Total);

                if(backup) {
                    OnChange(CountType.New);
                    insert.Add(entity);

                } else {
                    if(dicDb.ContainsKey(entity.Guid)) {
                        // The stored row wins ties: an entry whose LastModified equals or precedes
                        // the stored value is skipped and counted only in Total.
                        if(entity.LastModified <= (DateTime)dicDb[entity.Guid][2]) continue;
                        OnChange(CountType.Modified);
                        // The entity takes the stored row's ID, replacing whatever ID it carried,
                        // so the update targets the existing row.
                        entity.ID = (int)dicDb[entity.Guid][1];
                        update.Add(entity);

                    } else {
                        OnChange(CountType.New);
                        insert.Add(entity);
                    }
                }
            }

            // Inserts run before updates, each as one batch call made only when its list is
            // non-empty.
            if(insert.Count > 0) FullInsertMultiple(manager, insert);
            if(update.Count > 0) FullUpdateMultiple(manager, update);
        }

        public string ListToXmlTxt(IEnumerable<TInterface> entities) {
            return ListToXml(entities)?.ToString();
        }

        /// <summary>
        /// Resets progress even when it then returns null for a null or empty input. The returned
        /// element is the List container itself, so XmlToList can read it back only after it is
        /// wrapped in another element.
        /// </summary>
        public XElement ListToXml(IEnumerable<TInterface> entities) {
            ResetProgress();

            if(entities == null || entities.Count() == 0) return null;

            // For the cable porter this builds CableList, holding one Cable element per entity.
            XElement rootTag = new XElement(GetElementTag() + "List");
            foreach(TInterface entity in entities) {
                OnChange(CountType.Total);

                rootTag.Add(SaveEntity(entity, GetElementTag()));
            }

            return rootTag;
        }
    }

    /// <summary>
    /// Uses ProtectiveDevice elements inside ProtectiveDeviceList; the manager given to XmlToReg
    /// must implement IProtectiveDevice_Manager, or the as-cast in the batch methods yields null.
    /// </summary>
    public class PdXmlPorter : ProductXmlPorter<IProtectiveDevice, FE_ProtectiveDevice> {

        /// <summary>
        /// Calls FullInsertMultiple on the specific manager, where the other porters call
        /// InsertMultiple.
        /// </summary>
        protected override void FullInsertMultiple(ITableManager<IProtectiveDevice, FE_ProtectiveDevice> manager, List<IProtectiveDevice> list) {
            (manager as IProtectiveDevice_Manager).FullInsertMultiple(list, false, false);
        }

        /// <summary>
        /// Calls FullUpdateMultiple with two arguments, where the other porters call UpdateMultiple
        /// with three.
        /// </summary>
        protected override void FullUpdateMultiple(ITableManager<IProtectiveDevice, FE_ProtectiveDevice> manager, List<IProtectiveDevice> list) {
            (manager as IProtectiveDevice_Manager).FullUpdateMultiple(list, false);
        }

        protected override string GetElementTag() {
            return "ProtectiveDevice";
        }

        /// <summary>
        /// Same Guid, ID, LastModified order that XmlToReg reads by position; every porter here
        /// keeps it.
        /// </summary>
        protected override List<FE_ProtectiveDevice> GetIdProperties() {
            return new List<FE_ProtectiveDevice>(){
                FE_ProtectiveDevice.Guid,
                FE_ProtectiveDevice.ID,
                FE_ProtectiveDevice.LastModified
            };
        }

        /// <summary>
        /// Unlike the other porters, passes a third argument, true, to its loader.
        /// </summary>
        protected override IProtectiveDevice LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadProtectiveDeviceFromXml(xml, null, true);
        }

        /// <summary>
        /// Builds the element itself and lets the saver fill it, whereas the other porters get a
        /// finished element back from their save call.
        /// </summary>
        protected override XElement SaveEntity(IProtectiveDevice entity, string tagName) {
            XElement pdXml = new XElement(tagName);
            FebDokPlantXml.SaveProtectiveDeviceToXml(pdXml, entity);

            return pdXml;
        }

    }

    /// <summary>
    /// Reads and writes Cable elements inside CableList; the manager must implement ICable_Manager
    /// for the as-casts below to yield a usable object.
    /// </summary>
    public class CableXmlPorter : ProductXmlPorter<ICable, FE_Cable> {

        protected override void FullInsertMultiple(ITableManager<ICable, FE_Cable> manager, List<ICable> list) {
            (manager as ICable_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<ICable, FE_Cable> manager, List<ICable> list) {
            (manager as ICable_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "Cable";
        }

        protected override List<FE_Cable> GetIdProperties() {
            return new List<FE_Cable>(){
                FE_Cable.Guid,
                FE_Cable.ID,
                FE_Cable.LastModified
            };
        }

        protected override ICable LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadCableFromXml(xml);
        }

        protected override XElement SaveEntity(ICable entity, string tagName) {
            return FebDokPlantXml.CableToXml(entity, tagName);
        }
    }

    /// <summary>
    /// Reads and writes Busbar elements inside BusbarList; the manager must implement
    /// IBusbarTrunking_Manager.
    /// </summary>
    public class BbtXmlPorter : ProductXmlPorter<IBusbarTrunking, FE_BusbarTrunking> {

        protected override void FullInsertMultiple(ITableManager<IBusbarTrunking, FE_BusbarTrunking> manager, List<IBusbarTrunking> list) {
            (manager as IBusbarTrunking_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<IBusbarTrunking, FE_BusbarTrunking> manager, List<IBusbarTrunking> list) {
            (manager as IBusbarTrunking_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "Busbar";
        }

        protected override List<FE_BusbarTrunking> GetIdProperties() {
            return new List<FE_BusbarTrunking>(){
                FE_BusbarTrunking.Guid,
                FE_BusbarTrunking.ID,
                FE_BusbarTrunking.LastModified
            };
        }

        protected override IBusbarTrunking LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadBtsFromXml(xml);

        }

        protected override XElement SaveEntity(IBusbarTrunking entity, string tagName) {
            return FebDokPlantXml.BtsToXml(entity, tagName);
        }


    }

    /// <summary>
    /// Reads and writes BreakerUnit elements inside BreakerUnitList; the manager must implement
    /// IBreakerUnit_Manager.
    /// </summary>
    public class BuXmlPorter : ProductXmlPorter<IBreakerUnit, FE_BreakerUnit> {

        protected override void FullInsertMultiple(ITableManager<IBreakerUnit, FE_BreakerUnit> manager, List<IBreakerUnit> list) {
            (manager as IBreakerUnit_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<IBreakerUnit, FE_BreakerUnit> manager, List<IBreakerUnit> list) {
            (manager as IBreakerUnit_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "BreakerUnit";
        }

        protected override List<FE_BreakerUnit> GetIdProperties() {
            return new List<FE_BreakerUnit>(){
                FE_BreakerUnit.Guid,
                FE_BreakerUnit.ID,
                FE_BreakerUnit.LastModified
            };
        }

        protected override IBreakerUnit LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadBreakerUnitFromXml(xml);
        }

        protected override XElement SaveEntity(IBreakerUnit entity, string tagName) {
            return FebDokPlantXml.BreakerUnitToXml(entity, tagName, false);
        }
    }

    /// <summary>
    /// Reads and writes TrippingUnit elements inside TrippingUnitList; the manager must implement
    /// ITrippingUnit_Manager.
    /// </summary>
    public class TuXmlPorter : ProductXmlPorter<ITrippingUnit, FE_TrippingUnit> {

        protected override void FullInsertMultiple(ITableManager<ITrippingUnit, FE_TrippingUnit> manager, List<ITrippingUnit> list) {
            (manager as ITrippingUnit_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<ITrippingUnit, FE_TrippingUnit> manager, List<ITrippingUnit> list) {
            (manager as ITrippingUnit_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "TrippingUnit";
        }

        protected override List<FE_TrippingUnit> GetIdProperties() {
            return new List<FE_TrippingUnit>(){
                FE_TrippingUnit.Guid,
                FE_TrippingUnit.ID,
                FE_TrippingUnit.LastModified
            };
        }

        protected override ITrippingUnit LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadTrippingUnitFromXml(xml);
        }

        protected override XElement SaveEntity(ITrippingUnit entity, string tagName) {
            return FebDokPlantXml.TrippingUnitToXml(entity, tagName, false);
        }
    }

    /// <summary>
    /// Reads and writes Transformer elements inside TransformerList; the manager must implement
    /// IUserTransformer_Manager.
    /// </summary>
    public class TransformerXmlPorter : ProductXmlPorter<IUserTransformer, FE_UserTransformer> {

        protected override void FullInsertMultiple(ITableManager<IUserTransformer, FE_UserTransformer> manager, List<IUserTransformer> list) {
            (manager as IUserTransformer_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<IUserTransformer, FE_UserTransformer> manager, List<IUserTransformer> list) {
            (manager as IUserTransformer_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "Transformer";
        }

        protected override List<FE_UserTransformer> GetIdProperties() {
            return new List<FE_UserTransformer>(){
                FE_UserTransformer.Guid,
                FE_UserTransformer.ID,
                FE_UserTransformer.LastModified
            };
        }

        /// <summary>
        /// Passes null as the loader's second argument, as the generator and UPS porters also do.
        /// </summary>
        protected override IUserTransformer LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadTransformerFromXml(xml, null);
        }

        protected override XElement SaveEntity(IUserTransformer entity, string tagName) {
            return FebDokPlantXml.TransformerToXml(entity, tagName);
        }
    }

    /// <summary>
    /// Reads and writes Generator elements inside GeneratorList; the manager must implement
    /// IUserGenerator_Manager.
    /// </summary>
    public class GeneratorXmlPorter : ProductXmlPorter<IUserGenerator, FE_UserGenerator> {

        protected override void FullInsertMultiple(ITableManager<IUserGenerator, FE_UserGenerator> manager, List<IUserGenerator> list) {
            (manager as IUserGenerator_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<IUserGenerator, FE_UserGenerator> manager, List<IUserGenerator> list) {
            (manager as IUserGenerator_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "Generator";
        }

        protected override List<FE_UserGenerator> GetIdProperties() {
            return new List<FE_UserGenerator>(){
                FE_UserGenerator.Guid,
                FE_UserGenerator.ID,
                FE_UserGenerator.LastModified
            };
        }

        protected override IUserGenerator LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadGeneratorFromXml(xml, null);
        }

        protected override XElement SaveEntity(IUserGenerator entity, string tagName) {
            return FebDokPlantXml.GeneratorToXml(entity, tagName);
        }
    }

    /// <summary>
    /// Reads and writes Ups elements inside UpsList; the manager must implement IUserUps_Manager.
    /// </summary>
    public class UpsXmlPorter : ProductXmlPorter<IUserUps, FE_UserUps> {

        protected override void FullInsertMultiple(ITableManager<IUserUps, FE_UserUps> manager, List<IUserUps> list) {
            (manager as IUserUps_Manager).InsertMultiple(list, false, false);
        }

        protected override void FullUpdateMultiple(ITableManager<IUserUps, FE_UserUps> manager, List<IUserUps> list) {
            (manager as IUserUps_Manager).UpdateMultiple(list, false, false);
        }

        protected override string GetElementTag() {
            return "Ups";
        }

        protected override List<FE_UserUps> GetIdProperties() {
            return new List<FE_UserUps>(){
                FE_UserUps.Guid,
                FE_UserUps.ID,
                FE_UserUps.LastModified,
            };
        }

        protected override IUserUps LoadInstance(XElement xml) {
            return FebDokPlantXml.LoadUpsFromXml(xml, null);
        }

        protected override XElement SaveEntity(IUserUps entity, string tagName) {
            return FebDokPlantXml.UpsToXml(entity, tagName);
        }
    }
}
