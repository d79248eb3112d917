using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// One object per chain of derived types: asking for a type derived from a stored object's type
	/// replaces that object by one of the derived type with its properties copied, so everyone who
	/// asks along the chain shares the same object.
	/// </summary>
	public class InstanceStore<TBase> where TBase : class
	{
		private readonly List<TBase> instances = new List<TBase>();

		public T Get<T>() where T : TBase
		{
			lock (instances)
			{
				T found = instances.OfType<T>().FirstOrDefault();
				if (found != null)
					return found;
				T created = Activator.CreateInstance<T>();
				TBase baseInstance = instances.FirstOrDefault(i => i.GetType().IsAssignableFrom(typeof(T)));
				if (baseInstance != null)
				{
					foreach (PropertyInfo property in baseInstance.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
						property.SetValue(created, property.GetValue(baseInstance));
					instances.Remove(baseInstance);
				}
				instances.Add(created);
				return created;
			}
		}
	}
}
