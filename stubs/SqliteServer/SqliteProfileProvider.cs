// Stand-in for a profile provider on SQLite: Mono's own SqliteProfileProvider cannot save (it updates
// activity dates on a second connection inside its own open transaction). The values are kept in the
// Profiles table of the same database; the members that nothing calls throw NotSupportedException.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Common;
using System.Web.Profile;

namespace SqliteServer
{
    public sealed class SqliteProfileProvider : ProfileProvider
    {
        private ConnectionStringSettings _connection;

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            _connection = ConfigurationManager.ConnectionStrings[config["connectionStringName"]];
            ApplicationName = config["applicationName"] ?? "/";
            base.Initialize(name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            using (var connection = Open())
                foreach (SettingsProperty property in collection)
                {
                    var value = new SettingsPropertyValue(property);
                    var stored = Command(connection, "SELECT PropertyValue FROM Profiles WHERE UserName = @p0 AND ApplicationName = @p1 AND PropertyName = @p2",
                        context["UserName"], ApplicationName, property.Name).ExecuteScalar();
                    if (stored != null && stored != DBNull.Value)
                    {
                        value.SerializedValue = stored;
                        value.Deserialized = false;
                    }
                    values.Add(value);
                }
            return values;
        }

        /// <summary>
        /// Unlike ASP.NET's SqlProfileProvider, which also records a last-updated date for the
        /// profile and the user's last activity, this stub only writes the serialized form of each
        /// dirty value.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            using (var connection = Open())
                foreach (SettingsPropertyValue value in collection)
                    if (value.IsDirty)
                        Command(connection, "INSERT OR REPLACE INTO Profiles (UserName, ApplicationName, PropertyName, PropertyValue) VALUES (@p0, @p1, @p2, @p3)",
                            context["UserName"], ApplicationName, value.Name, value.SerializedValue).ExecuteNonQuery();
        }

        private DbConnection Open()
        {
            var connection = DbProviderFactories.GetFactory(_connection.ProviderName).CreateConnection();
            connection.ConnectionString = _connection.ConnectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            for (var i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }

        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }

        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }

        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }

        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
    }
}
