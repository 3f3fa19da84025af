/*
 * Extension methods that let code call the FebDokPlantXml helpers of MelmeVik directly on an
 * XElement or an address list; each method only forwards its arguments unchanged to the static
 * helper with the same name. Which overload runs is decided at compile time by the static type of
 * the value argument, so the set of overloads here defines which types reach a typed helper and
 * which fall through to the object overload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FebUtil.Entities;
using MelmeVik;
using Version = System.Version;

namespace TalmeRa
{
    /// <summary>
    /// The register dump code calls the XML helpers of MelmeVik.FebDokPlantXml on the node
    /// (node.SaveObjectToXml(value, tag), list.AddToListOfAddresses(address)); these hand each call on to
    /// the static helper.
    /// </summary>
    internal static class FebDokPlantXmlExtensions
    {
        /// <summary>
        /// Overload choice follows C# conversion rules: a ushort or char value binds to the int
        /// overload, an sbyte to the short overload, and a decimal or string to the object
        /// overload.
        /// </summary>
        public static void SaveObjectToXml(this XElement parentNode, bool valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, bool? valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, byte valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, DateTime valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, DateTime? valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, double valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, float valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, float? valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, int valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, long valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, short valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        public static void SaveObjectToXml(this XElement parentNode, uint valueData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, valueData, tagname);
        /// <summary>
        /// Catch-all overload: any argument without a more specific overload above lands here,
        /// including a string, which has no overload of its own.
        /// </summary>
        public static void SaveObjectToXml(this XElement parentNode, object strData, string tagname) => FebDokPlantXml.SaveObjectToXml(parentNode, strData, tagname);
        /// <summary>
        /// Both address and contact overloads take the parent element plus a tag name, matching the
        /// value overloads above.
        /// </summary>
        public static void SaveContactPersonToXml(this XElement parentNode, IContactPerson contactPerson, string tagName) => FebDokPlantXml.SaveContactPersonToXml(parentNode, contactPerson, tagName);
        public static void SaveAddressToXml(this XElement parentNode, IAddress address, string tagName) => FebDokPlantXml.SaveAddressToXml(parentNode, address, tagName);

        /// <summary>
        /// The typed first argument only selects the return type, so callers pass the current field
        /// value to get a value of the same type back; with two strings, as in
        /// node.LoadObjectFromXml("x", "tag"), this string overload is chosen.
        /// </summary>
        public static string LoadObjectFromXml(this XElement parentNode, string febVar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febVar, tagname);
        public static byte LoadObjectFromXml(this XElement parentNode, byte febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static int LoadObjectFromXml(this XElement parentNode, int febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static short LoadObjectFromXml(this XElement parentNode, short febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static long LoadObjectFromXml(this XElement parentNode, long febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static uint LoadObjectFromXml(this XElement parentNode, uint febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static float LoadObjectFromXml(this XElement parentNode, float febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static float? LoadObjectFromXml(this XElement parentNode, float? febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static double LoadObjectFromXml(this XElement parentNode, double febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static bool LoadObjectFromXml(this XElement parentNode, bool febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        /// <summary>
        /// The bool? reader has no value argument, so node.LoadObjectFromXml("tag") with a single
        /// string binds here; passing a literal null as the first argument of a two-argument call
        /// is ambiguous between the string, float?, DateTime?, Version and Enum overloads and does
        /// not compile.
        /// </summary>
        public static bool? LoadObjectFromXml(this XElement parentNode, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, tagname);
        public static DateTime LoadObjectFromXml(this XElement parentNode, DateTime febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        public static DateTime? LoadObjectFromXml(this XElement parentNode, DateTime? febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        /// <summary>
        /// Version is the System.Version alias declared above, so this overload is keyed to that
        /// type and no other type named Version.
        /// </summary>
        public static Version LoadObjectFromXml(this XElement parentNode, Version febVar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febVar, tagname);
        /// <summary>
        /// An enum value reaches this overload by boxing to System.Enum, and the result is typed
        /// Enum, so the caller must cast it back, e.g. (MyEnum)node.LoadObjectFromXml(current,
        /// "tag").
        /// </summary>
        public static Enum LoadObjectFromXml(this XElement parentNode, Enum febvar, string tagname) => FebDokPlantXml.LoadObjectFromXml(parentNode, febvar, tagname);
        /// <summary>
        /// Unlike the Save methods, the load methods for addresses and contact persons are called
        /// on the element that holds the data, not on a parent with a tag name.
        /// </summary>
        public static IAddress LoadAddressFromXml(this XElement xmlAddress) => FebDokPlantXml.LoadAddressFromXml(xmlAddress);
        public static IContactPerson LoadContactPersonFromXml(this XElement xmlPerson) => FebDokPlantXml.LoadContactPersonFromXml(xmlPerson);
        /// <summary>
        /// Extends only List&lt;IAddress&gt;, so an IList&lt;IAddress&gt; or an array must be a
        /// List&lt;IAddress&gt; to use this call form.
        /// </summary>
        public static void AddToListOfAddresses(this List<IAddress> listOfAdresses, IAddress address) => FebDokPlantXml.AddToListOfAddresses(listOfAdresses, address);
    }
}
