/*
 * Maps ADO.NET rows onto objects. For each row it builds and compiles an expression that creates
 * the target type and assigns every public property whose name matches a column. DBNull values
 * become the property's default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;

namespace AberturaComandaV2.DB
{
    public static class Extensions
    {
        /// <summary>
        /// A fresh lambda is compiled for every row; the row is embedded as a constant, so the
        /// lambda's parameter is never read.
        /// </summary>
        public static TEntity Into<TEntity>(this DataRow dataRow)
        {
            var param = Expression.Parameter(typeof(DataRow));
            var cons = Expression.Constant(dataRow);
            Type type = typeof(TEntity);
            var properties = type.GetProperties();

            var members = new List<MemberAssignment>();
            foreach (var prop in properties)
            {
                // Properties with no matching column keep the value the parameterless constructor
                // gives them.
                if (dataRow.Table.Columns.IndexOf(prop.Name) == -1)
                {
                    continue;
                }
                var index = Expression.Constant(prop.Name, typeof(string));
                var indexer = typeof(DataRow).GetProperty("Item", types: new[] { typeof(string) });
                var value = Expression.Property(cons, indexer, index);
                // Expression.Convert unboxes, so the column's runtime type must match the property
                // type, for example an int column into an int property, or it throws
                // InvalidCastException.
                var converted = Expression.Condition(
                    Expression.TypeIs(value, typeof(DBNull)),
                    Expression.Default(prop.PropertyType),
                    Expression.Convert(value, prop.PropertyType));
                var member = Expression.Bind(prop, converted);
                members.Add(member);
            }

            var init = Expression.MemberInit(Expression.New(type), members);
            var lambda = Expression.Lambda<Func<DataRow, TEntity>>(init, param);
            var method = lambda.Compile();

            return method.Invoke(dataRow);
        }

        public static List<TEntity> Into<TEntity>(this DataTable dataTable)
        {
            List<TEntity> result = new List<TEntity>();

            foreach (DataRow row in dataTable.Rows)
            {
                result.Add(row.Into<TEntity>());
            }

            return result;
        }
    }
}
