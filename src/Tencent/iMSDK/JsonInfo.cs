/*
 * Provides the reflection data for JSON filling: JsonProp names a field's JSON key and
 * JsonListProp gives a list field's element type. JsonInfo keeps process-wide caches of tagged
 * fields and of single-object constructors for each type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Tencent.iMSDK {
	
	[AttributeUsage(AttributeTargets.Field)]
	public class JsonProp : System.Attribute {

		public readonly string Name;

		public JsonProp(string name) : base() {
			this.Name = name;
		}
		
	}
	
	[AttributeUsage(AttributeTargets.Field)]
	public class JsonListProp : System.Attribute {
		
		public readonly Type ElementType;
		
		public JsonListProp(Type elementType) : base() {
			this.ElementType = elementType;
		}
		
	}
	
	
	public class JsonInfo {
		
		private static Dictionary<System.Type, LinkedList<System.Reflection.FieldInfo>> jsonFields = new Dictionary<Type, LinkedList<FieldInfo>>();
		
		private static Dictionary<System.Type, System.Reflection.ConstructorInfo> constructors = new Dictionary<Type, ConstructorInfo>();
		
		/// <summary>
		/// Scans public instance fields with JsonProp once per type and then serves them from the
		/// shared cache; a type outside JsonSerializable gets a fresh empty list.
		/// </summary>
		public static LinkedList<System.Reflection.FieldInfo> GetInfo(object target) {
			System.Type tgtType = target.GetType();
			if (!typeof(JsonSerializable).IsAssignableFrom(tgtType)) {
				return new LinkedList<System.Reflection.FieldInfo>();
			}
			if (jsonFields.ContainsKey(tgtType))
				return jsonFields[tgtType];
			else {
				LinkedList<System.Reflection.FieldInfo> infos = new LinkedList<System.Reflection.FieldInfo>();
				System.Reflection.FieldInfo[] fis = tgtType.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				foreach (System.Reflection.FieldInfo fi in fis) {
					if (fi.IsPublic) {
						object[] attrs = fi.GetCustomAttributes (typeof(JsonProp), true);
						if (attrs != null && attrs.Length >= 1) {
							infos.AddLast (new LinkedListNode<System.Reflection.FieldInfo> (fi));
						}
					}
				}
				
				jsonFields [tgtType] = infos;
				return infos;
			}
		}
		
		/// <summary>
		/// Creates a JsonSerializable subtype through its constructor that takes one object, such
		/// as IMResult(object), and passes value to it. Returns null for other types or when that
		/// constructor is absent.
		/// </summary>
		public static object InstantiateType(System.Type type, object value) {
			if (!typeof(JsonSerializable).IsAssignableFrom(type)) {
				return null;
			}
			if (constructors.ContainsKey(type)) {
				return constructors[type].Invoke(new object[]{value});
			} else {
				ConstructorInfo con = type.GetConstructor(new System.Type[]{typeof(System.Object)});
				if (con == null) {
					return null;
				}
				constructors[type] = con;
				return con.Invoke(new object[]{value});
			}
		}
		
	}
}
