using System;
using System.Collections.Generic;
using System.Reflection;
using Pelbetro.Data;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Finds the metadata of a database version: the class Pelbetro.Metadata.{version}
	/// .DatabaseMetadataFactory builds it in GetInstance(); each version is built once.
	/// </summary>
	public static class Factory
	{
		static readonly Dictionary<string, DatabaseMetadata> _versions = new Dictionary<string, DatabaseMetadata>();

		public static DatabaseMetadata GetDatabaseVersion(DbVersion version)
		{
			string name = version.ToString();
			lock (_versions)
			{
				DatabaseMetadata result;
				if (_versions.TryGetValue(name, out result))
					return result;
				Type factory = typeof(Factory).Assembly.GetType("Pelbetro.Metadata." + name + ".DatabaseMetadataFactory");
				MethodInfo getInstance = factory == null ? null : factory.GetMethod("GetInstance", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
				if (getInstance == null)
					throw new VersionException(version);
				try
				{
					result = (DatabaseMetadata)getInstance.Invoke(null, null);
				}
				catch (TargetInvocationException e)
				{
					throw e.InnerException;
				}
				_versions[name] = result;
				return result;
			}
		}

		/// <summary>
		/// No metadata is known for the version.
		/// </summary>
		public class VersionException : ApplicationException
		{
			public VersionException(DbVersion version)
				: base("Database version " + version + " is not supported")
			{
			}
		}
	}
}
