/*
 * Registers a SQLite-based XPO data store that rewrites Contains, StartsWith and EndsWith criteria
 * into SQL LIKE comparisons. The static constructor registers a creation delegate under the
 * provider type string and also registers a factory. It runs the first time any static member such
 * as Register is touched, so that must happen before XPO parses a connection string naming this
 * type. Connection strings from GetConnectionString carry that type string, which routes creation
 * back through CreateProviderFromString. The factory delegates to the same static methods, so
 * stores made either way are this provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;

namespace VeldaLin.Data.XPO.CustomProvider {
    public class SQLiteVeldaLinConnectionProvider : SQLiteConnectionProvider {
        /// <summary>
        /// Used as the registered provider type in connection strings, and matched literally by the
        /// factory's ProviderKey.
        /// </summary>
        public const string XpoProviderTypeString = "SQLiteLike";

        public SQLiteVeldaLinConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(connection, autoCreateOption) { }

        /// <summary>
        /// Creates a new SQLiteConnection from the string and wraps it; the connection is handed
        /// back through objectsToDisposeOnDisconnect so the caller disposes it when the store
        /// disconnects.
        /// </summary>
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            IDbConnection connection = new SQLiteConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return CreateProviderFromConnection(connection, autoCreateOption);
        }

        public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption) {
            return new SQLiteVeldaLinConnectionProvider(connection, autoCreateOption);
        }
        static SQLiteVeldaLinConnectionProvider() {
            RegisterDataStoreProvider(XpoProviderTypeString, new DataStoreCreationFromStringDelegate(CreateProviderFromString));
            RegisterFactory(new SQLiteLikeProviderFactory());
        }
        /// <summary>
        /// An empty body is enough: accessing any static member forces the static constructor to
        /// run first, and that performs the registration.
        /// </summary>
        public static void Register() { } //For activation purposes ONLY
        public static string GetConnectionString(string database) {
            // Placeholders are reordered: for database "data.db" the result is "<provider type
            // parameter name>=SQLiteLike;Data Source=data.db"; the password overload adds
            // ";Password=<password>" after the data source.
            return string.Format("{1}={2};Data Source={0}", database, DataStoreBase.XpoProviderTypeParameterName, XpoProviderTypeString);
        }
        public static string GetConnectionString(string database, string password) {
            return string.Format("{2}={3};Data Source={0};Password={1}", database, password, DataStoreBase.XpoProviderTypeParameterName, XpoProviderTypeString);
        }


        // Change the provider's FormatFunction implementation in the following way:
        // Provide the StartsWith, EndsWith, and Contains operators that are transformed to the LIKE operator in a SQL query returned by the STRING implementation.
        public override string FormatFunction(ProcessParameter processParameter, FunctionOperatorType operatorType, params object[] operands) {
            // Each case applies only when the second operand is an OperandValue holding a string.
            // The matching LikeData method turns that string into a pattern, which goes through
            // processParameter as a new constant, giving "(column like parameter)". Any other
            // operand, such as a property reference, breaks out to the base formatting.
            switch (operatorType) {
                case FunctionOperatorType.Contains:
                    object operand1 = operands[1];
                    if ((operand1 is OperandValue) && (((OperandValue)operand1).Value is string)) {
                        string pattern1 = (string)((OperandValue)operand1).Value;
                        return string.Format(CultureInfo.InvariantCulture, "({0} like {1})", processParameter(operands[0]), processParameter(new ConstantValue(VeldaLin.Data.XPO.CustomProvider.LikeData.CreateContainsPattern(pattern1))));
                    }
                    break;
                case FunctionOperatorType.StartsWith:
                    object operand3 = operands[1];
                    if ((operand3 is OperandValue) && (((OperandValue)operand3).Value is string)) {
                        string pattern3 = (string)((OperandValue)operand3).Value;
                        return string.Format(CultureInfo.InvariantCulture, "({0} like {1})", processParameter(operands[0]), processParameter(new ConstantValue(VeldaLin.Data.XPO.CustomProvider.LikeData.CreateStartsWithPattern(pattern3))));
                    }
                    break;
                case FunctionOperatorType.EndsWith:
                    object operand4 = operands[1];
                    if ((operand4 is OperandValue) && (((OperandValue)operand4).Value is string)) {
                        string pattern4 = (string)((OperandValue)operand4).Value;
                        return string.Format(CultureInfo.InvariantCulture, "({0} like {1})", processParameter(operands[0]), processParameter(new ConstantValue(VeldaLin.Data.XPO.CustomProvider.LikeData.CreateEndsWithPattern(pattern4))));
                    }
                    break;
            }
            // Reached for other function types and for non-string search values, keeping the
            // standard SQLite translation.
            return base.FormatFunction(processParameter, operatorType, operands);
        }
    }

    public class SQLiteLikeProviderFactory : SQLiteProviderFactory {
        /// <summary>
        /// Both factory routes delegate so that every store created is a
        /// SQLiteVeldaLinConnectionProvider.
        /// </summary>
        public override IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption) {
            return SQLiteVeldaLinConnectionProvider.CreateProviderFromConnection(connection, autoCreateOption);
        }
        public override IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            return SQLiteVeldaLinConnectionProvider.CreateProviderFromString(connectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }
        /// <summary>
        /// Builds the string from the parameter dictionary, returning null when the database key is
        /// absent.
        /// </summary>
        public override string GetConnectionString(Dictionary<string, string> parameters) {
            string result;
            if (!parameters.ContainsKey(DataStoreBase.DatabaseParameterName))
                return null;
            string password;
            // A missing or empty "password" entry selects the overload without a password, so no
            // empty Password segment is written.
            if (parameters.TryGetValue("password", out password) && !String.IsNullOrEmpty(password))
            {
                result = SQLiteVeldaLinConnectionProvider.GetConnectionString(parameters[DataStoreBase.DatabaseParameterName], parameters["password"]);
            }
            else
            {
                result = SQLiteVeldaLinConnectionProvider.GetConnectionString(parameters[DataStoreBase.DatabaseParameterName]);
            }
            return result;
        }
        
        /// <summary>
        /// Equal to XpoProviderTypeString, so the factory key and the registered type name agree.
        /// </summary>
        public override string ProviderKey { get { return "SQLiteLike"; } }
    }
}
