/*
 * Loads cables together with their cable descriptions and language-dependent texts in two queries
 * over one open connection. FindAll describes a join of the cable table to the description table
 * as a RelationalTable and has the adapter turn it into a select command. It maps each row into a
 * cable and its description, reusing description objects it has already seen. Afterwards it
 * queries language-dependent texts on the same connection and spreads them into per-country
 * dictionaries on the cables and on the distinct descriptions.
 */
namespace SolmeRa.Managers.Views
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using SolmeRa.DbUtils.DbAdapters;
    using SolmeRa.Mapping.TableMappers;
    using SolmeRa.DbUtils.Internals;
    using FebUtil.DbInterface;
    using IManager = FebUtil.DbInterface.IManager;
    using FebUtil.Entities;

    public class Cable_View : IManager.ICable_View
    {
        /// <summary>
        /// Provides the language-dependent text lookup that runs after the cable rows are read.
        /// </summary>
        protected readonly CommonRegTables RegisterReference;
        /// <summary>
        /// Supplies the open connection and builds the select command from the RelationalTable.
        /// </summary>
        protected readonly IDbAdapter DbAdapter;

        public Cable_View(IDbAdapter dbAdapter, CommonRegTables registerReference)
        {
            RegisterReference = registerReference;
            DbAdapter = dbAdapter;
        }


        #region ICable_View implementation

        /// <summary>
        /// The props lists choose which columns are selected and mapped for each entity, and each
        /// criteria is mapped onto column names of its own table.
        /// </summary>
        public List<ICable> FindAll(IEnumerable<FE_Cable> cableProps, IEnumerable<FE_CableDescription> cableDescriptionProps, CriteriaBase<FE_Cable> cableCriteria, CriteriaBase<FE_CableDescription> cableDescriptionCriteria)
        {
            Cable_Mapper cableMapper = new Cable_Mapper();
            CableDescription_Mapper cableDescriptionMapper = new CableDescription_Mapper();
            // Turns a property into a qualified "table.column" name. First throws
            // InvalidOperationException if the property has no entry in the mapper's property map.
            System.Func<FE_Cable, string> cablePropToString = p =>
                cableMapper.TableName + "." + Cable_Mapper.GetPropertyMap().First(m => m.Property == p).ColumnName;

            System.Func<FE_CableDescription, string> cdPropToString = p =>
                cableDescriptionMapper.TableName + "." + CableDescription_Mapper.GetPropertyMap().First(m => m.Property == p).ColumnName;

            // The foreign key is always read, even when the caller did not ask for it, because the
            // join relation and the description cache below are keyed on it.
            List<FE_Cable> cablePropsList = cableProps.ToList();
            if (!cablePropsList.Contains(FE_Cable.CableDescriptionID))
                cablePropsList.Add(FE_Cable.CableDescriptionID);

            RelationalTable cTable = new RelationalTable()
                {
                 TableName = cableMapper.TableName,
                    Columns = cablePropsList.Select(p => cablePropToString(p)),
                    Criteria = CriteriaMapper<FE_Cable,string>.MapCriteria(cableCriteria, cablePropToString),
                    Relations = new List<TableRelation>()
                    {
                        new TableRelation()
                        {
                            // Join condition: the cable's CableDescriptionID column matches the
                            // description's ID column.
                            SourceTableProperty = cablePropToString(FE_Cable.CableDescriptionID),
                            TargetTableProperty = cdPropToString(FE_CableDescription.ID),
                          TargetTable = new RelationalTable()
                            {
                                 TableName = cableDescriptionMapper.TableName,
                                 Columns = cableDescriptionProps.Select(p => cdPropToString(p)),
                                 Criteria = CriteriaMapper<FE_CableDescription,string>.MapCriteria(cableDescriptionCriteria, cdPropToString)
                                    },
                           
                        }
                    }
                };
            using (IDbConnection conn = DbAdapter.GetOpenConnection())
            {

                
                Dictionary<int, ICableDescription> descriptionCache = new Dictionary<int, FebUtil.Entities.ICableDescription>();
                List<ICable> result = new List<ICable>();
                using (IDbCommand cmd = DbAdapter.GetSelectViewCommand(cTable))
                {
                    cmd.Connection = conn;
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Offset tracks the reader column position. The cable mapper consumes
                            // the cable columns and advances it, so the description mapper starts
                            // right after them. This only lines up if the select lists the cable
                            // columns first, in cablePropsList order.
                            int offset = 0;
                            ICable cable = cableMapper.MapEntityFromReader(reader, (int id) => new Cable() { ID = id }, cablePropsList, ref offset);
                            // A description already seen is reused as the same instance, and its
                            // columns in this row are not read. For example, three cables sharing
                            // description 7 get one object, mapped from the first of those rows.
                            if (descriptionCache.ContainsKey(cable.CableDescriptionID))
                                cable.CableDescription = descriptionCache[cable.CableDescriptionID];
                            else
                            {
                                ICableDescription cd = cableDescriptionMapper.MapEntityFromReader(reader, (int id) => new CableDescription() { ID = id }, cableDescriptionProps, ref offset);
                                // A description mapped with ID 0 is neither cached nor attached,
                                // so that cable's CableDescription stays unset and the next row
                                // with the same key maps it again.
                                if (cd.ID != 0)
                                {
                                    descriptionCache.Add(cd.ID, cd);
                                    cable.CableDescription = cd;
                                }
                            }

                            result.Add(cable);
                        }
                    }
                }

                // Both sequences are lazy over result, so Count() and the IsIn criteria each
                // enumerate them. The description IDs come from the foreign key, so they also
                // include keys whose description was not attached.
                IEnumerable<int> languageCableIDS = result.Select(c => c.ID);
                IEnumerable<int> languageCDIDS = result.Select(c => c.CableDescriptionID).Distinct();
                // Above 20 IDs in total, texts are fetched by property code alone rather than by
                // long ID lists. For example, 15 cables with 8 distinct description keys give 23,
                // so all texts with the four codes are loaded and then filtered in memory below.
                List<ILanguageDependendText> cableTexts = languageCableIDS.Count() + languageCDIDS.Count() > 20
                    ? RegisterReference.LanguageDependendTexts.OneConnectionFindAll(conn, CriteriaBase<FE_LanguageDependendText>.OrifiedObjectList(FE_LanguageDependendText.PropertyCode, new List<object>(){(int)TextPropertyEnum.Cable_Description, (int)TextPropertyEnum.Cable_ElNumber, (int)TextPropertyEnum.CableDescription_Description, (int)TextPropertyEnum.CableDescription_WebSite}))
                    : RegisterReference.LanguageDependendTexts.OneConnectionFindAll(conn, CriteriaBase<FE_LanguageDependendText>.Or(
                        CriteriaBase<FE_LanguageDependendText>.And(
                            CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.ProductId, languageCableIDS),
                            CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.PropertyCode, new List<int>(){(int)TextPropertyEnum.Cable_Description, (int)TextPropertyEnum.Cable_ElNumber})),
                        CriteriaBase<FE_LanguageDependendText>.And(
                            CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.ProductId, languageCDIDS), 
                            CriteriaBase<FE_LanguageDependendText>.IsIn(FE_LanguageDependendText.PropertyCode, new List<int>(){(int)TextPropertyEnum.CableDescription_Description, (int)TextPropertyEnum.CableDescription_WebSite}))));
                
                // ToDictionary keyed by CountryCode throws ArgumentException if one product has
                // two texts with the same code for the same country. Cables without texts get
                // empty dictionaries.
                foreach (ICable cable in result)
                {
                    cable.Descriptions = cableTexts.Where(t => t.ProductId == cable.ID && t.PropertyCode == TextPropertyEnum.Cable_Description).ToDictionary(t => t.CountryCode, t => t.TextValue);
                    cable.ElNumbers= cableTexts.Where(t => t.ProductId == cable.ID && t.PropertyCode == TextPropertyEnum.Cable_ElNumber).ToDictionary(t => t.CountryCode, t => t.TextValue);
                }
                // GroupBy on the instance yields each shared cached description once, so its
                // dictionaries are built only once.
                foreach (ICableDescription cd in result.Where(c => c.CableDescription != null).Select(c => c.CableDescription).GroupBy(d => d).Select(g => g.Key))
                {
                    cd.Descriptions= cableTexts.Where(t => t.ProductId == cd.ID && t.PropertyCode == TextPropertyEnum.CableDescription_Description).ToDictionary(t => t.CountryCode, t => t.TextValue);
                    cd.WebSites= cableTexts.Where(t => t.ProductId == cd.ID && t.PropertyCode == TextPropertyEnum.CableDescription_WebSite).ToDictionary(t => t.CountryCode, t => t.TextValue);
                }
                return result;
            }
        }
        #endregion
    }


}
