// Stands in for EntityFramework.Firebird's SQL generator: only the single-table SELECT and the UPDATE the program issues.
namespace EntityFramework.Firebird
{
  using System;
  using System.Data;
  using System.Data.Entity.Core.Common.CommandTrees;
  using System.Data.Entity.Core.Metadata.Edm;
  using System.Text;

  using FirebirdSql.Data.FirebirdClient;

  internal sealed class FbSqlGenerator
  {
    private readonly FbCommand command = new FbCommand();

    private readonly StringBuilder sql = new StringBuilder();

    public static FbCommand Generate(DbCommandTree tree)
    {
      var generator = new FbSqlGenerator();
      foreach (var parameter in tree.Parameters)
      {
        generator.command.Parameters.Add(new FbParameter { ParameterName = parameter.Key, DbType = TypeOf(parameter.Value) });
      }

      // Only query and update trees are handled here; insert, delete and function trees throw,
      // whereas the real Firebird generator writes SQL for them.
      if (tree is DbQueryCommandTree query)
      {
        generator.Select(query.Query);
      }
      else if (tree is DbUpdateCommandTree update)
      {
        generator.Update(update);
      }
      else
      {
        throw new NotSupportedException(tree.CommandTreeKind.ToString());
      }

      generator.command.CommandText = generator.sql.ToString();
      return generator.command;
    }

    private void Select(DbExpression query)
    {
      // A query must be a column projection over one table, with at most a FIRST limit around one
      // WHERE filter; joins, ordering, SKIP and nested queries throw, unlike in the real
      // generator.
      var project = query as DbProjectExpression;
      var columns = project?.Projection as DbNewInstanceExpression;
      if (columns == null)
      {
        throw new NotSupportedException(query.ExpressionKind.ToString());
      }

      var input = project.Input.Expression;
      var limit = input as DbLimitExpression;
      input = limit?.Argument ?? input;
      var filter = input as DbFilterExpression;
      input = filter?.Input.Expression ?? input;

      sql.Append("SELECT ");
      if (limit != null)
      {
        sql.Append("FIRST ");
        Write(limit.Limit);
        sql.Append(' ');
      }

      for (var i = 0; i < columns.Arguments.Count; i++)
      {
        sql.Append(i == 0 ? string.Empty : ", ");
        Write(columns.Arguments[i] as DbPropertyExpression ?? throw new NotSupportedException(columns.Arguments[i].ExpressionKind.ToString()));
      }

      sql.Append(" FROM ").Append(Table(input));
      if (filter != null)
      {
        sql.Append(" WHERE ");
        Write(filter.Predicate);
      }
    }

    private void Update(DbUpdateCommandTree tree)
    {
      if (tree.Returning != null || tree.SetClauses.Count == 0)
      {
        throw new NotSupportedException("UPDATE without SET or with RETURNING");
      }

      sql.Append("UPDATE ").Append(Table(tree.Target.Expression)).Append(" SET ");
      for (var i = 0; i < tree.SetClauses.Count; i++)
      {
        var clause = (DbSetClause)tree.SetClauses[i];
        sql.Append(i == 0 ? string.Empty : ", ");
        Write(clause.Property);
        sql.Append(" = ");
        Write(clause.Value);
      }

      sql.Append(" WHERE ");
      Write(tree.Predicate);
    }

    private void Write(DbExpression expression)
    {
      switch (expression)
      {
        case DbAndExpression and:
          Binary(and.Left, " AND ", and.Right);
          break;
        case DbOrExpression or:
          Binary(or.Left, " OR ", or.Right);
          break;
        case DbNotExpression not:
          sql.Append("(NOT ");
          Write(not.Argument);
          sql.Append(')');
          break;
        case DbIsNullExpression isNull:
          sql.Append('(');
          Write(isNull.Argument);
          sql.Append(" IS NULL)");
          break;
        case DbComparisonExpression comparison:
          Binary(comparison.Left, Operator(comparison.ExpressionKind), comparison.Right);
          break;
        case DbPropertyExpression property when property.Instance is DbVariableReferenceExpression:
          sql.Append(Quote(property.Property.Name));
          break;
        case DbParameterReferenceExpression parameter:
          sql.Append('@').Append(parameter.ParameterName);
          break;
        case DbConstantExpression constant:
          Value(constant.Value, constant.ResultType);
          break;
        case DbNullExpression nullValue:
          Value(DBNull.Value, nullValue.ResultType);
          break;
        // Any other expression, such as arithmetic, LIKE, function calls or casts, throws; the
        // real generator translates these.
        default:
          throw new NotSupportedException(expression.ExpressionKind.ToString());
      }
    }

    private void Binary(DbExpression left, string op, DbExpression right)
    {
      sql.Append('(');
      Write(left);
      sql.Append(op);
      Write(right);
      sql.Append(')');
    }

    private void Value(object value, TypeUsage type)
    {
      var name = "c" + command.Parameters.Count;
      command.Parameters.Add(new FbParameter { ParameterName = name, DbType = TypeOf(type), Value = value });
      sql.Append('@').Append(name);
    }

    private static DbType TypeOf(TypeUsage type)
    {
      return (DbType)Enum.Parse(typeof(DbType), ((PrimitiveType)type.EdmType).PrimitiveTypeKind.ToString());
    }

    private static string Operator(DbExpressionKind kind)
    {
      switch (kind)
      {
        case DbExpressionKind.Equals: return " = ";
        case DbExpressionKind.NotEquals: return " <> ";
        case DbExpressionKind.LessThan: return " < ";
        case DbExpressionKind.LessThanOrEquals: return " <= ";
        case DbExpressionKind.GreaterThan: return " > ";
        case DbExpressionKind.GreaterThanOrEquals: return " >= ";
        default: throw new NotSupportedException(kind.ToString());
      }
    }

    private static string Table(DbExpression expression)
    {
      var set = (expression as DbScanExpression)?.Target as EntitySet ?? throw new NotSupportedException(expression.ExpressionKind.ToString());
      return Quote(set.Table ?? set.Name);
    }

    private static string Quote(string name)
    {
      return "\"" + name.Replace("\"", "\"\"") + "\"";
    }
  }
}
