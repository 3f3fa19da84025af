/*
 * Builds and renders filter expression trees over a property key type TProperty. The static
 * factories create leaf nodes and link nodes, and each node records its kind in CriteriaMode. Leaf
 * nodes are comparisons, null tests, constants and IN lists; link nodes are And, Or and Not.
 * RecursiveToString walks a tree by switching on CriteriaMode, casts each node to the matching
 * subclass and joins the pieces into a SQL-like WHERE clause. ToSqlLiteral and EscapeQuotes
 * produce the literal text, and ToString puts a SELECT built from the key type's name in front of
 * the clause.
 */
using System.Collections.Generic;
using System.Linq;

namespace FebUtil.DbInterface
{
    public abstract class CriteriaBase<TProperty>
    {
        /// <summary>
        /// Discriminator for every node kind. RecursiveToString and CriteriaMapper cast a node to a
        /// subclass chosen by this value, so a subclass must set the mode that matches its own
        /// type, or those casts throw InvalidCastException.
        /// </summary>
        public CriteriaModeEnum CriteriaMode { get; protected set; }

        /// <summary>
        /// The params overloads and the IEnumerable overloads build the same LinkCriteria. Called
        /// with no criteria they give an empty link.
        /// </summary>
        public static CriteriaBase<TProperty> And(params CriteriaBase<TProperty>[] criteria)
        {
            return new LinkCriteria<TProperty>(LinkCriteriaEnum.And, criteria);
        }

        public static CriteriaBase<TProperty> And(IEnumerable<CriteriaBase<TProperty>> criteria)
        {
            return new LinkCriteria<TProperty>(LinkCriteriaEnum.And, criteria);
        }

        public static CriteriaBase<TProperty> Or(params CriteriaBase<TProperty>[] criteria)
        {
            return new LinkCriteria<TProperty>(LinkCriteriaEnum.Or, criteria);
        }

        public static CriteriaBase<TProperty> Or(IEnumerable<CriteriaBase<TProperty>> criteria)
        {
            return new LinkCriteria<TProperty>(LinkCriteriaEnum.Or, criteria);
        }

        /// <summary>
        /// For each object : prop = obj1 OR prop = obj2 OR prop = obj3 OR prop = obj4...
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="objList"></param>
        /// <returns></returns>
        public static CriteriaBase<TProperty> OrifiedObjectList(TProperty prop, IEnumerable<object> objList = null)
        {
            // Null or empty input yields constant FALSE, which matches no row, instead of an empty
            // Or.
            if (objList == null || objList.Count() == 0)
                return Boolean(false);
            List<CriteriaBase<TProperty>> temp = new List<CriteriaBase<TProperty>>();
            foreach (var o in objList)
            {
                // This call resolves to the static factory of this class, not to
                // object.Equals(object, object), because C# keeps only the applicable methods of
                // the most derived type.
                temp.Add(Equals(prop, o));
            }
            // Each item gets one Equals leaf, duplicates included, so {1, 1, 2} renders as (P = 1
            // OR P = 1 OR P = 2).
            return Or(temp.ToArray());
        }

        /// <summary>
        /// For each object : prop = obj1 OR prop = obj2 OR prop = obj3 OR prop = obj4...
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="objList"></param>
        /// <returns></returns>
        public static CriteriaBase<TProperty> OrifiedObjectList(TProperty prop, List<object> objList = null)
        {
            // A List<object> argument binds to this overload rather than the IEnumerable one,
            // because List<object> is the more specific parameter type; both behave the same.
            if (objList == null || objList.Count() == 0)
                return Boolean(false);
            List<CriteriaBase<TProperty>> temp = new List<CriteriaBase<TProperty>>();
            foreach (var o in objList)
            {
                temp.Add(Equals(prop, o));
            }
            return Or(temp.ToArray());
        }

        /// <summary>
        /// Smart means that, if there is really the same number of item than the range from a to b, the range is used.
        /// If not, evey integer is laid out.
        /// For example : SmartIntRecapOr( prop, {5,7,10,11,12,16,20}) will give : prop = 5 OR prop = 7 OR prop >= 10 AND prop <= 12 OR prop = 16 OR prop = 20
        /// </summary>
        /// <param name="intList"></param>
        /// <returns></returns>
        public static CriteriaBase<TProperty> SmartIntRecapOr(TProperty prop, IEnumerable<int> intList = null)
        {
            // Null or empty input yields constant FALSE, so ExtractClusters is never called with
            // an empty list from here.
            if (intList == null || intList.Count() == 0)
                return Boolean(false);

            List<CriteriaBase<TProperty>> temp = new List<CriteriaBase<TProperty>>();
            foreach (var l in ExtractClusters(intList))
            {
                // Clusters of one or two values become plain equalities, so {3, 4} gives P = 3 OR
                // P = 4. From three values on, a single range replaces them.
                if (l.Count == 1)
                {
                    temp.Add(Equals(prop, l[0]));
                }
                else if (l.Count == 2)
                {
                    temp.Add(Equals(prop, l[0]));
                    temp.Add(Equals(prop, l[1]));
                }
                else
                {
                    // For the cluster 10, 11, 12 this yields (P >= 10 AND P <= 12). The last
                    // element is the maximum because clusters are built in ascending order.
                    temp.Add(And(
                        EqualsOrMore(prop, l[0]),
                        EqualsOrLess(prop, l[l.Count - 1])));
                }
            }
            // The Or adds its own parentheses and each range And is parenthesised inside it, so
            // AND and OR never mix without grouping.
            return Or(temp.ToArray());
        }

        private static List<List<int>> ExtractClusters(IEnumerable<int> intList)
        {
            if (intList == null || intList.Count() == 0)
                return null;
            List<List<int>> ret = new List<List<int>>();
            // The SortedSet drops duplicates and orders the values, so each value is seen once and
            // after its predecessor.
            SortedSet<int> ss = new SortedSet<int>();
            foreach (var i in intList)
                if (!ss.Contains(i)) ss.Add(i);

            foreach (var i in ss)
            {
                var inserted = false;
                // The values arrive in ascending order, so i - 1 can only be the last element of
                // an existing run, and i either extends that run or starts a new one. Trace {5, 7,
                // 10, 11, 12}: [5], then [7], then [10]; 11 joins [10] and 12 joins [10, 11].
                foreach (var l in ret)
                {
                    if (l.Contains(i - 1))
                    {
                        l.Add(i);
                        inserted = true;
                        break;
                    }
                }
                if (!inserted)
                    ret.Add(new List<int>() { i });
            }
            return ret;
        }

        public static CriteriaBase<TProperty> Not(CriteriaBase<TProperty> negatedCriteria)
        {
            return new NotCriteria<TProperty>(negatedCriteria);
        }

        /// <summary>
        /// Builds a NullCriteria in IsNan mode, which is rendered as a text IN list and not as a
        /// numeric test.
        /// </summary>
        public static CriteriaBase<TProperty> ContainsNanValues(TProperty propertyEnum)
        {
            return new NullCriteria<TProperty>(NullCriteriaEnum.IsNan, propertyEnum);
        }

        public static CriteriaBase<TProperty> Equals(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.Equals, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> BeginsWith(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.BeginsWith, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> EndsWith(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.EndsWith, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> Contains(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.Contains, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> EqualsOrLess(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.EqualsOrLess, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> EqualsOrMore(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.EqualsOrMore, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> IsLessThan(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.IsLessThan, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> IsMoreThan(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.IsMoreThan, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> NotEqual(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.NotEqual, propertyEnum, compareValue);
        }

        /// <summary>
        /// Renders as P &amp; v = v, which holds when every bit set in v is also set in P. For v =
        /// 6, P = 14 passes and P = 4 fails.
        /// </summary>
        public static CriteriaBase<TProperty> BitwiseAndEqual(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.BitwiseAndEqual, propertyEnum, compareValue);
        }

        /// <summary>
        /// Renders as P &amp; v = 0, which holds when P shares no bit with v. For v = 6, P = 9
        /// passes and P = 2 fails.
        /// </summary>
        public static CriteriaBase<TProperty> BitwiseAndZero(TProperty propertyEnum, object compareValue)
        {
            return new CompareCriteria<TProperty>(CompareCriteriaEnum.BitwiseAndZero, propertyEnum, compareValue);
        }

        public static CriteriaBase<TProperty> IsNull(TProperty propertyEnum)
        {
            return new NullCriteria<TProperty>(NullCriteriaEnum.IsNull, propertyEnum);
        }

        public static CriteriaBase<TProperty> IsNotNull(TProperty propertyEnum)
        {
            return new NullCriteria<TProperty>(NullCriteriaEnum.IsNotNull, propertyEnum);
        }

        public static CriteriaBase<TProperty> Boolean(bool value)
        {
            return new BoolCriteria<TProperty>(value);
        }

        /// <summary>
        /// Each int is boxed through a deferred Select, so the source sequence is read only when
        /// SubSet is enumerated, and again on each rendering.
        /// </summary>
        public static CriteriaBase<TProperty> IsIn(TProperty property, IEnumerable<int> subSet)
        {
            return new IsInCriteria<TProperty>(property, subSet.Select(s => (object)s));
        }

        /// <summary>
        /// IEnumerable&lt;string&gt; converts to IEnumerable&lt;object&gt; by covariance, so the
        /// sequence is stored with no projection.
        /// </summary>
        public static CriteriaBase<TProperty> IsIn(TProperty property, IEnumerable<string> subSet)
        {
            return new IsInCriteria<TProperty>(property, subSet);
        }

        internal static CriteriaBase<TProperty> IsIn(TProperty property, IEnumerable<object> subSet)
        {
            return new IsInCriteria<TProperty>(property, subSet);
        }

        public override string ToString()
        {
            var enuName = typeof(TProperty).ToString();
            if (enuName.LastIndexOf('.') + 3 > 0)
            {
                // Drops everything up to the last dot and then three more characters. For a key
                // type Ns.XyzOrder the dot is at index 2 and the name starts at index 6, giving
                // Order. A name with no dot loses its first three characters. Fewer than three
                // characters after the last dot makes Substring throw ArgumentOutOfRangeException.
                enuName = enuName.Substring(enuName.LastIndexOf('.') + 4);
            }
            return string.Format("SELECT * FROM {0} WHERE {1}", enuName, RecursiveToString(this));
        }

        /// <summary>
        /// Renders one node and recurses into its children. Keys are concatenated through their
        /// ToString, so for an enum key the member name becomes the column name.
        /// </summary>
        internal static string RecursiveToString(CriteriaBase<TProperty> criteria)
        {
            switch (criteria.CriteriaMode)
            {
                case CriteriaModeEnum.Not:
                    var notCrit = (NotCriteria<TProperty>)criteria;
                    // The inner text is wrapped in parentheses so that NOT covers all of it, as in
                    // NOT ((A = 1 OR B = 2)).
                    return "NOT (" + RecursiveToString(notCrit.NegatedCriteria) + ")";

                case CriteriaModeEnum.And:
                    var andCrit = (LinkCriteria<TProperty>)criteria;
                    // An empty AND renders as TRUE and an empty OR as FALSE, like the FALSE
                    // returned by the list factories.
                    if (andCrit.ListOfCriteria.Count > 0)
                        return "(" + string.Join(" AND ", andCrit.ListOfCriteria.ConvertAll<string>(RecursiveToString)) + ")";
                    return "TRUE";

                case CriteriaModeEnum.Or:
                    var orCrit = (LinkCriteria<TProperty>)criteria;
                    // Children are joined in insertion order, and a single child still gets
                    // parentheses: Or(P = 1) gives (P = 1).
                    if (orCrit.ListOfCriteria.Count > 0)
                        return "(" + string.Join(" OR ", orCrit.ListOfCriteria.ConvertAll<string>(RecursiveToString)) + ")";
                    return "FALSE";

                case CriteriaModeEnum.IsNull:
                    var isNull = (NullCriteria<TProperty>)criteria;
                    return isNull.PropertyEnum + " IS NULL";

                case CriteriaModeEnum.IsNotNull:
                    var isNotNull = (NullCriteria<TProperty>)criteria;
                    return isNotNull.PropertyEnum + " IS NOT NULL";

                case CriteriaModeEnum.IsNan:
                    var isNan = (NullCriteria<TProperty>)criteria;
                    // Compares the property against a fixed list of eight string literals, written
                    // in pairs that differ only in the decimal separator, '.' or ','.
                    return string.Format("{0} IN ('-1.#IND', '1.#IND', '-1,#IND', '1,#IND', '-1.#INF', '1.#INF', '-1,#INF', '1,#INF')", isNan.PropertyEnum);

                case CriteriaModeEnum.Equals:
                    var equalsCrit = (CompareCriteria<TProperty>)criteria;
                    // A null value renders as P = NULL, which is never true under standard SQL
                    // three-valued logic; IsNull renders P IS NULL instead.
                    return equalsCrit.CriteriaEnum + " = " + ToSqlLiteral(equalsCrit.CriteriaValue);

                case CriteriaModeEnum.NotEqual:
                    var notEqualsCrit = (CompareCriteria<TProperty>)criteria;
                    return notEqualsCrit.CriteriaEnum + " <> " + ToSqlLiteral(notEqualsCrit.CriteriaValue);

                case CriteriaModeEnum.EqualsOrLess:
                    var equalsOLCrit = (CompareCriteria<TProperty>)criteria;
                    return equalsOLCrit.CriteriaEnum + " <= " + ToSqlLiteral(equalsOLCrit.CriteriaValue);

                case CriteriaModeEnum.EqualsOrMore:
                    var equalsOMCrit = (CompareCriteria<TProperty>)criteria;
                    return equalsOMCrit.CriteriaEnum + " >= " + ToSqlLiteral(equalsOMCrit.CriteriaValue);

                case CriteriaModeEnum.IsLessThan:
                    var islessthanCrit = (CompareCriteria<TProperty>)criteria;
                    return islessthanCrit.CriteriaEnum + " < " + ToSqlLiteral(islessthanCrit.CriteriaValue);

                case CriteriaModeEnum.IsMoreThan:
                    var ismorethanCrit = (CompareCriteria<TProperty>)criteria;
                    return ismorethanCrit.CriteriaEnum + " > " + ToSqlLiteral(ismorethanCrit.CriteriaValue);

                case CriteriaModeEnum.True:
                    return "TRUE";

                case CriteriaModeEnum.False:
                    return "FALSE";

                case CriteriaModeEnum.EndsWith:
                    var endsWithCrit = (CompareCriteria<TProperty>)criteria;
                    // LIKE patterns embed the value through EscapeQuotes rather than ToSqlLiteral,
                    // so numbers there follow the current culture.
                    return endsWithCrit.CriteriaEnum + " LIKE '%" + EscapeQuotes(endsWithCrit.CriteriaValue) + "'";

                case CriteriaModeEnum.BeginsWith:
                    var beginsWithCrit = (CompareCriteria<TProperty>)criteria;
                    return beginsWithCrit.CriteriaEnum + " LIKE '" + EscapeQuotes(beginsWithCrit.CriteriaValue) + "%'";

                case CriteriaModeEnum.Contains:
                    var containsCrit = (CompareCriteria<TProperty>)criteria;
                    return containsCrit.CriteriaEnum + " LIKE '%" + EscapeQuotes(containsCrit.CriteriaValue) + "%'";

                case CriteriaModeEnum.BitwiseAndEqual:
                    var bitwiseAndEqualCrit = (CompareCriteria<TProperty>)criteria;
                    // {1} appears twice, so the mask is written on both sides: mask 4 gives P & 4
                    // = 4.
                    return string.Format("{0} & {1} = {1}", bitwiseAndEqualCrit.CriteriaEnum, ToSqlLiteral(bitwiseAndEqualCrit.CriteriaValue));

                case CriteriaModeEnum.BitwiseAndZero:
                    var bitwiseAndZeroCrit = (CompareCriteria<TProperty>)criteria;
                    return string.Format("{0} & {1} = 0", bitwiseAndZeroCrit.CriteriaEnum, ToSqlLiteral(bitwiseAndZeroCrit.CriteriaValue));

                case CriteriaModeEnum.IsIn:
                    var isInCrit = (IsInCriteria<TProperty>)criteria;
                    // Each subset item goes through ToSqlLiteral, so ints stay bare and strings
                    // are quoted: {1, 2} gives P IN (1, 2) and {"a"} gives P IN ('a').
                    return string.Format("{0} IN ({1})", isInCrit.Property, string.Join(", ", isInCrit.SubSet.Select(ToSqlLiteral)));

                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Numbers, bools and enums are written bare with the invariant culture, so 1.5 stays
        /// "1.5" under any culture, and enums are written by name. Everything else is quoted
        /// with doubled single quotes.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            if (value == null)
                return "NULL";
            // Enums come out as member names and bools as True or False.
            if (value is bool || value is System.Enum
                || value is sbyte || value is byte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong
                || value is float || value is double || value is decimal)
                return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            // Any other type, such as string or DateTime, is quoted, with its text taken from
            // Convert.ToString under the current culture. For example, O'Brien becomes 'O''Brien'.
            return "'" + EscapeQuotes(value) + "'";
        }

        private static string EscapeQuotes(object value)
        {
            // Each ' becomes '', which is how SQL writes a quote inside a string literal; all
            // other characters pass through unchanged.
            return System.Convert.ToString(value).Replace("'", "''");
        }
    }
}
