// Står i stället för SQL Server Compact 3.5: översätter Entity Frameworks kommandoträd (frågor, insert, update, delete) till SQL för SQLite.
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Varje relationsuttryck blir en underfråga med bindningens variabelnamn som alias och egenskapernas namn som
    /// kolumnnamn. En join får inget eget alias: dess variabel är "genomskinlig", så Join1.Extent1.X blir [Extent1].[X].
    /// Konstanter blir parametrar, så att de lagras på samma sätt som parametrarnas värden.
    /// </summary>
    internal sealed class SqlCeSqlGenerator
    {
        private readonly SqlCeCommand m_Kommando = new SqlCeCommand();
        private readonly HashSet<string> m_Genomskinliga = new HashSet<string>();
        private readonly Dictionary<string, string> m_Alias = new Dictionary<string, string>();

        internal static SqlCeCommand SkapaKommando(DbCommandTree trad)
        {
            var generator = new SqlCeSqlGenerator();
            SqlCeCommand kommando = generator.m_Kommando;
            foreach (var parameter in trad.Parameters)
            {
                kommando.Parameters.Add(new SqlCeParameter(parameter.Key, null));
            }
            if (trad is DbQueryCommandTree fraga)
            {
                kommando.CommandText = generator.Select(fraga.Query);
                var rad = (RowType)((CollectionType)fraga.Query.ResultType.EdmType).TypeUsage.EdmType;
                kommando.Kolumntyper = rad.Properties.Select(p => ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType).ToArray();
            }
            else if (trad is DbInsertCommandTree insert)
            {
                var satt = insert.SetClauses.Cast<DbSetClause>().ToList();
                kommando.CommandText = "INSERT INTO " + generator.Mal(insert.Target) + " (" + string.Join(", ", satt.Select(s => generator.Sql(s.Property))) +
                    ") VALUES (" + string.Join(", ", satt.Select(s => generator.Sql(s.Value))) + ")";
            }
            else if (trad is DbUpdateCommandTree update)
            {
                kommando.CommandText = "UPDATE " + generator.Mal(update.Target) + " SET " +
                    string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(s => generator.Sql(s.Property) + " = " + generator.Sql(s.Value))) +
                    " WHERE " + generator.Sql(update.Predicate);
            }
            else if (trad is DbDeleteCommandTree delete)
            {
                kommando.CommandText = "DELETE FROM " + generator.Mal(delete.Target) + " WHERE " + generator.Sql(delete.Predicate);
            }
            else
            {
                throw new NotSupportedException(trad.GetType().Name);
            }
            return kommando;
        }

        private static string Namn(string namn) => "[" + namn + "]";

        private string Mal(DbExpressionBinding mal)
        {
            m_Genomskinliga.Add(mal.VariableName);
            return Namn(((DbScanExpression)mal.Expression).Target.Name);
        }

        private string Kalla(DbExpression uttryck) => uttryck is DbScanExpression scan ? Namn(scan.Target.Name) : "(" + Select(uttryck) + ")";

        private string From(DbExpressionBinding bindning)
        {
            if (bindning.Expression is DbJoinExpression join)
            {
                m_Genomskinliga.Add(bindning.VariableName);
                string typ = join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : throw new NotSupportedException(join.ExpressionKind.ToString());
                return From(join.Left) + typ + From(join.Right) + " ON " + Sql(join.JoinCondition);
            }
            return Kalla(bindning.Expression) + " AS " + Namn(bindning.VariableName);
        }

        private string Ordning(IList<DbSortClause> ordning) => " ORDER BY " + string.Join(", ", ordning.Select(o => Sql(o.Expression) + (o.Ascending ? "" : " DESC")));

        private string Kolumner(IEnumerable<string> uttryck, TypeUsage radtyp)
        {
            var egenskaper = ((RowType)radtyp.EdmType).Properties;
            return string.Join(", ", uttryck.Select((u, i) => u + " AS " + Namn(egenskaper[i].Name)));
        }

        private string Select(DbExpression uttryck)
        {
            switch (uttryck)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Kalla(scan);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbProjectExpression projektion:
                    string fran = From(projektion.Input);
                    var ny = (DbNewInstanceExpression)projektion.Projection;
                    return "SELECT " + Kolumner(ny.Arguments.Select(Sql).ToList(), ny.ResultType) + " FROM " + fran;
                case DbSortExpression sortering:
                    return "SELECT * FROM " + From(sortering.Input) + Ordning(sortering.SortOrder);
                case DbSkipExpression skip:
                    return "SELECT * FROM " + From(skip.Input) + Ordning(skip.SortOrder) + " LIMIT -1 OFFSET " + Sql(skip.Count);
                case DbLimitExpression limit:
                    return "SELECT * FROM " + Kalla(limit.Argument) + " LIMIT " + Sql(limit.Limit);
                case DbDistinctExpression distinct:
                    return "SELECT DISTINCT * FROM " + Kalla(distinct.Argument);
                case DbGroupByExpression gruppering:
                    m_Alias[gruppering.Input.GroupVariableName] = gruppering.Input.VariableName;
                    string kalla = Kalla(gruppering.Input.Expression) + " AS " + Namn(gruppering.Input.VariableName);
                    var nycklar = gruppering.Keys.Select(Sql).ToList();
                    var delar = nycklar.Concat(gruppering.Aggregates.Cast<DbFunctionAggregate>().Select(Aggregat)).ToList();
                    return "SELECT " + Kolumner(delar, ((CollectionType)gruppering.ResultType.EdmType).TypeUsage) + " FROM " + kalla +
                        (nycklar.Count > 0 ? " GROUP BY " + string.Join(", ", nycklar) : "");
                default:
                    throw new NotSupportedException(uttryck.ExpressionKind.ToString());
            }
        }

        private string Aggregat(DbFunctionAggregate aggregat)
        {
            string funktion = aggregat.Function.Name.ToUpperInvariant();
            return (funktion == "BIGCOUNT" ? "COUNT" : funktion) + "(" + (aggregat.Distinct ? "DISTINCT " : "") + Sql(aggregat.Arguments[0]) + ")";
        }

        private string Sql(DbExpression uttryck)
        {
            switch (uttryck)
            {
                case DbConstantExpression konstant:
                    string namn = "@k" + m_Kommando.Parameters.Count;
                    m_Kommando.Parameters.Add(new SqlCeParameter(namn, konstant.Value));
                    return namn;
                case DbNullExpression _:
                    return "NULL";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbVariableReferenceExpression variabel:
                    string alias;
                    return m_Genomskinliga.Contains(variabel.VariableName) ? "" : Namn(m_Alias.TryGetValue(variabel.VariableName, out alias) ? alias : variabel.VariableName);
                case DbPropertyExpression egenskap:
                    string instans = Sql(egenskap.Instance);
                    return instans != "" ? instans + "." + Namn(egenskap.Property.Name) : m_Genomskinliga.Contains(egenskap.Property.Name) ? "" : Namn(egenskap.Property.Name);
                case DbComparisonExpression jamforelse:
                    bool text = jamforelse.Left.ResultType.EdmType is PrimitiveType typ && typ.PrimitiveTypeKind == PrimitiveTypeKind.String;
                    return "(" + Sql(jamforelse.Left) + Operator(jamforelse.ExpressionKind) + Sql(jamforelse.Right) + (text ? " COLLATE NOCASE)" : ")");
                case DbAndExpression och:
                    return "(" + Sql(och.Left) + " AND " + Sql(och.Right) + ")";
                case DbOrExpression eller:
                    return "(" + Sql(eller.Left) + " OR " + Sql(eller.Right) + ")";
                case DbNotExpression inte:
                    return "(NOT " + Sql(inte.Argument) + ")";
                case DbIsNullExpression arNull:
                    return "(" + Sql(arNull.Argument) + " IS NULL)";
                case DbCastExpression omvandling:
                    return Sql(omvandling.Argument);
                case DbCaseExpression fall:
                    return "CASE" + string.Concat(fall.When.Select((n, i) => " WHEN " + Sql(n) + " THEN " + Sql(fall.Then[i]))) + " ELSE " + Sql(fall.Else) + " END";
                default:
                    throw new NotSupportedException(uttryck.ExpressionKind.ToString());
            }
        }

        private static string Operator(DbExpressionKind typ)
        {
            switch (typ)
            {
                case DbExpressionKind.Equals: return " = ";
                case DbExpressionKind.NotEquals: return " <> ";
                case DbExpressionKind.GreaterThan: return " > ";
                case DbExpressionKind.GreaterThanOrEquals: return " >= ";
                case DbExpressionKind.LessThan: return " < ";
                default: return " <= ";
            }
        }
    }
}
