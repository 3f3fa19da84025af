/*
 * Declares the catalogue entity types and builds flat text rows from the language-dependent text
 * dictionaries of any entity with an ID. RetrieveTexts takes, for each text kind, a function that
 * picks that kind's per-country dictionary from an entity. It emits one LanguageDependendText for
 * each entity, kind and country whose text is not empty.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.DbUtils.Internals
{
    /// <summary>
    /// A manufacturer name of the catalogue (table Manufacturers).
    /// </summary>
    internal interface IManufacturer : IEntityWithId, IEntityWithName
    {
    }

    /// <summary>
    /// A product type designation of the catalogue (table ProductTypes).
    /// </summary>
    internal interface IProductTypeDesignation : IEntityWithId, IEntityWithName
    {
    }

    internal class Manufacturer : AEntityWithId, IManufacturer
    {
        public string Name { get; set; }
    }

    internal class ProductTypeDesignation : AEntityWithId, IProductTypeDesignation
    {
        public string Name { get; set; }
    }

    internal class LanguageDependendText : AEntityWithId, ILanguageDependendText
    {
        public CountryEnum CountryCode { get; set; }
        /// <summary>
        /// Holds the ID of whatever entity the text belongs to, not only of products: RetrieveTexts
        /// fills it from entity.ID.
        /// </summary>
        public int ProductId { get; set; }
        public TextPropertyEnum PropertyCode { get; set; }
        public string TextValue { get; set; }
    }

    /// <summary>
    /// Turns the per-country text dictionaries of entities into text rows, one per non-empty text.
    /// </summary>
    internal static class LanguageDependendTextHelper<T> where T : IEntityWithId
    {
        public static List<ILanguageDependendText> RetrieveTexts(IEnumerable<T> entities, Dictionary<TextPropertyEnum, Func<T, Dictionary<CountryEnum, string>>> textProperties)
        {
            var texts = new List<ILanguageDependendText>();
            // Rows come out grouped by entity, then by text kind in the dictionary's enumeration
            // order, then by country.
            foreach (T entity in entities)
            {
                foreach (var textProperty in textProperties)
                {
                    var dictionary = textProperty.Value(entity);
                    // An entity whose dictionary for a kind is null contributes no rows for that
                    // kind, and no exception is raised.
                    if (dictionary == null) continue;
                    foreach (var text in dictionary)
                    {
                        // Null and empty texts are dropped: an entity with ID 7 whose descriptions
                        // for two countries are "x" and "" gives one row, with ProductId 7 and
                        // text "x".
                        if (string.IsNullOrEmpty(text.Value)) continue;
                        texts.Add(new LanguageDependendText
                        {
                            CountryCode = text.Key,
                            ProductId = entity.ID,
                            PropertyCode = textProperty.Key,
                            TextValue = text.Value
                        });
                    }
                }
            }
            return texts;
        }
    }
}
