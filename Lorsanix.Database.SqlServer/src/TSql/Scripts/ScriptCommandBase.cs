/*
 * Base for commands that run one SQL text with collected parameters on a fresh connection and hand
 * back a reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.TSql.Scripts
{
    public abstract class ScriptCommandBase
    {
        private readonly string connectionString;
        private IList<SqlParameter> sqlParameters = new List<SqlParameter>();

        protected ScriptCommandBase(string connection)
        {
            connectionString = connection;
        }

        protected void AddParameter(string parameterName, object parameterValue)
        {
            // Adds the @ prefix when it is missing, so "loginName" and "@loginName" name the same
            // parameter.
            SqlParameter parameter = new SqlParameter(parameterName.StartsWith("@") ? parameterName : "@" + parameterName, parameterValue);
            sqlParameters.Add(parameter);
        }

        protected SqlDataReader ExecuteReader(string sql)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.CommandType = CommandType.Text;
                if (sqlParameters.Any())
                {
                    command.Parameters.AddRange(sqlParameters.ToArray());
                }
                // The connection is not disposed here. CloseConnection ties it to the reader, so
                // the caller must dispose the reader to close the connection. Disposing the
                // command does not close the reader.
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
        }
    }
}
