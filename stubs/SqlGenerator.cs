// A stand-in, not part of the product: writes SQLite SQL for the command trees that Entity
// Framework 6 hands the SQLite provider stand-in. Only the trees that the repositories' jobs
// produce are covered: queries (scan, filter, project, sort, limit, the group-by that Count
// makes), inserts, updates and deletes. Constants become parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Stubs.Sqlite
{
    internal class SqlGenerator
    {
        private readonly SqliteParameterCollection _parameters;

        /// <summary>
        /// The group variable of a group-by stands for the same rows as its input variable.
        /// </summary>
        private readonly Dictionary<string, string> _groupVariables = new Dictionary<string, string>();

        /// <summary>
        /// In an insert, update or delete, columns are named without their table.
        /// </summary>
        private bool _modification;

        public SqlGenerator(SqliteParameterCollection parameters)
        {
            _parameters = parameters;
        }

        public string Generate(DbCommandTree commandTree)
        {
            foreach (var parameter in commandTree.Parameters)
            {
                _parameters.Add(new SqliteParameter(parameter.Key, null));
            }
            switch (commandTree)
            {
                case DbQueryCommandTree query:
                    return Select(query.Query);
                case DbInsertCommandTree insert:
                    _modification = true;
                    var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return string.Format("INSERT INTO {0} ({1}) VALUES ({2})",
                        Source(insert.Target.Expression),
                        string.Join(", ", clauses.Select(clause => Sql(clause.Property))),
                        string.Join(", ", clauses.Select(clause => Sql(clause.Value))));
                case DbUpdateCommandTree update:
                    _modification = true;
                    return string.Format("UPDATE {0} SET {1} WHERE {2}",
                        Source(update.Target.Expression),
                        string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(clause => Sql(clause.Property) + " = " + Sql(clause.Value))),
                        Sql(update.Predicate));
                case DbDeleteCommandTree delete:
                    _modification = true;
                    return string.Format("DELETE FROM {0} WHERE {1}", Source(delete.Target.Expression), Sql(delete.Predicate));
            }
            throw new NotSupportedException(commandTree.GetType().Name);
        }

        /// <summary>
        /// A whole SELECT statement for a relational expression.
        /// </summary>
        private string Select(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression _:
                    return "SELECT * FROM " + Source(expression);
                case DbProjectExpression project:
                    var columns = project.Projection is DbNewInstanceExpression row
                        ? string.Join(", ", row.Arguments.Select((argument, i) =>
                            Sql(argument) + " AS " + Quote(((RowType)row.ResultType.EdmType).Properties[i].Name)))
                        : Sql(project.Projection);
                    return "SELECT " + columns + " FROM " + From(project.Input);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbSortExpression sort:
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY " + string.Join(", ", sort.SortOrder.Select(key =>
                        Sql(key.Expression) + (key.Ascending ? " ASC" : " DESC")));
                case DbLimitExpression limit:
                    return "SELECT * FROM " + Source(limit.Argument) + " LIMIT " + Sql(limit.Limit);
                case DbGroupByExpression groupBy:
                    _groupVariables[groupBy.Input.GroupVariableName] = groupBy.Input.VariableName;
                    var names = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var items = groupBy.Keys.Select(Sql)
                        .Concat(groupBy.Aggregates.Select(Aggregate))
                        .Select((item, i) => item + " AS " + Quote(names[i].Name));
                    var sql = "SELECT " + string.Join(", ", items) + " FROM " + Source(groupBy.Input.Expression) + " AS " + Quote(groupBy.Input.VariableName);
                    return groupBy.Keys.Count == 0 ? sql : sql + " GROUP BY " + string.Join(", ", groupBy.Keys.Select(Sql));
            }
            // Joins, apply, distinct, skip, set operations and other relational kinds end here
            // with NotSupportedException, whereas EF6's own SQL Server provider translates them.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string From(DbExpressionBinding binding)
        {
            return Source(binding.Expression) + " AS " + Quote(binding.VariableName);
        }

        /// <summary>
        /// A table, or a relational expression as a subquery.
        /// </summary>
        private string Source(DbExpression expression)
        {
            var scan = expression as DbScanExpression;
            if (scan != null)
            {
                return Quote(scan.Target.Table ?? scan.Target.Name);
            }
            return "(" + Select(expression) + ")";
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = ((DbFunctionAggregate)aggregate).Function;
            // Only COUNT is written; Sum, Min, Max and Avg throw here, while EF6's SQL Server
            // provider translates each of them.
            if (!function.Name.Equals("Count", StringComparison.OrdinalIgnoreCase) && !function.Name.Equals("BigCount", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException(function.FullName);
            }
            return "COUNT(" + string.Join(", ", aggregate.Arguments.Select(Sql)) + ")";
        }

        /// <summary>
        /// A scalar expression.
        /// </summary>
        private string Sql(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    var variable = property.Instance as DbVariableReferenceExpression;
                    if (variable == null)
                    {
                        throw new NotSupportedException("A property of " + property.Instance.ExpressionKind);
                    }
                    if (_modification)
                    {
                        return Quote(property.Property.Name);
                    }
                    string name;
                    return Quote(_groupVariables.TryGetValue(variable.VariableName, out name) ? name : variable.VariableName) + "." + Quote(property.Property.Name);
                case DbConstantExpression constant:
                    var parameter = _parameters.Add(new SqliteParameter("p__const" + _parameters.Count, constant.Value));
                    return "@" + parameter.ParameterName;
                case DbParameterReferenceExpression reference:
                    return "@" + reference.ParameterName;
                case DbComparisonExpression comparison:
                    return "(" + Sql(comparison.Left) + " " + Operator(comparison.ExpressionKind) + " " + Sql(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
            }
            // Arithmetic, function calls, LIKE, CASE, casts and other scalar kinds throw
            // NotSupportedException here, whereas the SQL generator of EF6's SQL Server provider
            // translates them.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                case DbExpressionKind.GreaterThanOrEquals: return ">=";
            }
            throw new NotSupportedException(kind.ToString());
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
