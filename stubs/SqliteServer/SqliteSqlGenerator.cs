// Stand-in for an Entity Framework 6 provider for SQLite: SQL generation for the command trees that
// the book club's code produces: queries (scan, filter, project, sort, limit, joins), and insert
// with the store-generated key read back, update and delete. Values go as parameters; a tree node
// it does not handle throws NotSupportedException naming its kind.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace SqliteServer
{
    internal sealed class SqliteSqlGenerator
    {
        private sealed class Select
        {
            public string Columns, From, Where, OrderBy, Limit, Alias;

            public override string ToString()
            {
                return "SELECT " + (Columns ?? "*") + " FROM " + From + (Where == null ? "" : " WHERE " + Where) +
                    (OrderBy == null ? "" : " ORDER BY " + OrderBy) + (Limit == null ? "" : " LIMIT " + Limit);
            }
        }

        private static readonly Dictionary<DbExpressionKind, string> Infix = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.And, " AND " }, { DbExpressionKind.Or, " OR " },
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " }, { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " }
        };

        private readonly DbCommand _command;
        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>();

        public SqliteSqlGenerator(DbCommand command)
        {
            _command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Relation(query.Query).ToString();
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                var table = Target(insert.Target);
                return Returning("INSERT INTO " + Quote(table) + " (" + string.Join(", ", clauses.Select(c => Column(c.Property))) +
                    ") VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value))) + ")", table, insert.Returning, "rowid = last_insert_rowid()");
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var table = Target(update.Target);
                var where = Scalar(update.Predicate);
                return Returning("UPDATE " + Quote(table) + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>()
                    .Select(c => Column(c.Property) + " = " + Scalar(c.Value))) + " WHERE " + where, table, update.Returning, where);
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
                return "DELETE FROM " + Quote(Target(delete.Target)) + " WHERE " + Scalar(delete.Predicate);
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        private string Target(DbExpressionBinding target)
        {
            var table = Table((DbScanExpression)target.Expression);
            _aliases[target.VariableName] = table;
            return table;
        }

        private string Returning(string sql, string table, DbExpression returning, string where)
        {
            return returning == null ? sql : sql + "; SELECT " + Columns(returning) + " FROM " + Quote(table) + " WHERE " + where;
        }

        private Select Relation(DbExpression e)
        {
            Select s;
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    var table = Table((DbScanExpression)e);
                    return new Select { From = Quote(table), Alias = table };
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    s = Bind(filter.Input, x => x.Columns == null && x.Limit == null);
                    var predicate = Scalar(filter.Predicate);
                    s.Where = s.Where == null ? predicate : "(" + s.Where + " AND " + predicate + ")";
                    return s;
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    s = Bind(project.Input, x => x.Columns == null);
                    s.Columns = Columns(project.Projection);
                    return s;
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    s = Bind(sort.Input, x => x.Columns == null && x.Limit == null);
                    s.OrderBy = string.Join(", ", sort.SortOrder.Select(c => Scalar(c.Expression) + (c.Ascending ? "" : " DESC")));
                    return s;
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    s = Relation(limit.Argument);
                    if (s.Limit != null)
                        s = new Select { From = "(" + s + ")" };
                    s.Limit = Scalar(limit.Limit);
                    return s;
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        // The input of a filter, projection or sort: merged into the same SELECT where that keeps
        // its meaning, else a subquery named after the binding's variable.
        private Select Bind(DbExpressionBinding binding, Func<Select, bool> canMerge)
        {
            var name = binding.VariableName;
            var scan = binding.Expression as DbScanExpression;
            if (scan != null)
                return new Select { From = Quote(Table(scan)) + " AS " + Quote(name), Alias = name };
            var join = binding.Expression as DbJoinExpression;
            if (join != null && join.ExpressionKind != DbExpressionKind.FullOuterJoin)
                return new Select
                {
                    From = Bind(join.Left, x => false).From + (join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " INNER JOIN ") +
                        Bind(join.Right, x => false).From + " ON " + Scalar(join.JoinCondition)
                };
            var s = Relation(binding.Expression);
            if (canMerge(s))
            {
                _aliases[name] = s.Alias;
                return s;
            }
            return new Select { From = "(" + s + ") AS " + Quote(name), Alias = name };
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
                throw new NotSupportedException(projection.ExpressionKind.ToString());
            var properties = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(properties[i].Name)));
        }

        private string Scalar(DbExpression e)
        {
            var binary = e as DbBinaryExpression;
            string infix;
            if (binary != null && Infix.TryGetValue(e.ExpressionKind, out infix))
                return "(" + Scalar(binary.Left) + infix + Scalar(binary.Right) + ")";
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    var variable = property.Instance as DbVariableReferenceExpression;
                    var member = property.Instance as DbPropertyExpression;
                    if (variable == null && member == null)
                        throw new NotSupportedException(property.Instance.ExpressionKind.ToString());
                    // A variable's column, or over a join the column of one of its inputs.
                    return Quote(Alias(variable != null ? variable.VariableName : member.Property.Name)) + "." + Column(property);
                case DbExpressionKind.Constant:
                    // Query constants become parameters here too, where SQL Server's EF provider
                    // writes them into query text as literals. The running parameter count keeps
                    // each name distinct.
                    return SqliteProviderServices.AddParameter(_command, "@const" + _command.Parameters.Count, e.ResultType, ((DbConstantExpression)e).Value);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string Alias(string variable)
        {
            string alias;
            return _aliases.TryGetValue(variable, out alias) ? alias : variable;
        }

        private static string Table(DbScanExpression scan)
        {
            // Only the table name is used, falling back to the set's name. Real EF providers also
            // qualify it with the schema and use the SQL of a set's DefiningQuery, which this stub
            // ignores.
            return ((EntitySet)scan.Target).Table ?? scan.Target.Name;
        }

        private static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
