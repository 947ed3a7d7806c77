/*
 * Builds a Java object from a C# object through reflection. ToAndroidJavaObject constructs the
 * Java class named by the BindJava attribute on the C# class. It then copies each public instance
 * field that has BindJava into the Java field that the attribute names. Values of type int,
 * string, byte, double, long, char and bool are copied directly, and nested AndroidJavaInstance
 * objects are converted recursively.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Tencent.iMSDK
{
	/// <summary>
	/// Only ClazzName is read from a class attribute, and only the constructor's name is read from
	/// a field attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Field, AllowMultiple = false)]
	public class BindJava : System.Attribute
	{
		public readonly string fieldName;
		public string clazzName;
		public BindJava() :base(){}
		public BindJava(string name):base()
		{
			this.fieldName = name;
		}
		public string ClazzName
		{
			set{
				this.clazzName = value;
			}
			get{
				return clazzName;
			}
		}
	}

	public class AndroidJavaInstance : JsonSerializable
	{
		/// <summary>
		/// Cache of tagged fields keyed by runtime type; it is an instance field, so each new
		/// object scans its type again the first time it is converted.
		/// </summary>
		private Dictionary<System.Type, LinkedList<System.Reflection.FieldInfo>> fieldInfos = new Dictionary<System.Type, LinkedList<System.Reflection.FieldInfo>>();
		
		public AndroidJavaInstance(){
			
		}

		/// <summary>
		/// Returns the first BindJava found, inherited ones included, or null when there is none.
		/// </summary>
		private BindJava GetFirstOrDefault(System.Reflection.MemberInfo target)
		{
			object[] infos = target.GetCustomAttributes(typeof(BindJava), true);
			if(infos == null || infos.Length == 0)
				return null;
			return infos[0] as BindJava;
		}

		private LinkedList<System.Reflection.FieldInfo> GetInfo(object target){
			System.Type tgtType = target.GetType();
			LinkedList<System.Reflection.FieldInfo> infos = new LinkedList<System.Reflection.FieldInfo>();
			if (!typeof(AndroidJavaInstance).IsAssignableFrom(tgtType)) {
				return infos;
			}
			if (fieldInfos.ContainsKey(tgtType))
				return fieldInfos[tgtType];
			
			// Only public instance fields are scanned, so private or static fields are ignored
			// even when tagged.
			System.Reflection.FieldInfo[] fis = tgtType.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			foreach (System.Reflection.FieldInfo fi in fis) {
				if (fi.IsPublic) {
					object[] attrs = fi.GetCustomAttributes (typeof(BindJava), true);
					if (attrs != null && attrs.Length >= 1) {
						infos.AddLast (new LinkedListNode<System.Reflection.FieldInfo> (fi));
					}
				}
			}				
			fieldInfos [tgtType] = infos;
			return infos;
		}

		private void SetFieldValue(AndroidJavaObject androidJavaObj, string fieldName, System.Reflection.FieldInfo field)
		{
			// The declared type is compared exactly, so a float, short or enum field matches no
			// branch and is skipped without a log.
			if(field.FieldType == typeof(int)){
				androidJavaObj.Set<int>(fieldName, (int)field.GetValue (this));
			}else if(field.FieldType == typeof(string)){
				androidJavaObj.Set<string>(fieldName, (string)field.GetValue (this));
			}else if(field.FieldType == typeof(byte)){
				androidJavaObj.Set<byte>(fieldName, (byte)field.GetValue (this));
			}else if(field.FieldType == typeof(double)){
				androidJavaObj.Set<double>(fieldName, (double)field.GetValue (this));
			}else if(field.FieldType == typeof(long)){
				androidJavaObj.Set<long>(fieldName, (long)field.GetValue (this));
			}else if(field.FieldType == typeof(char)){
				androidJavaObj.Set<char>(fieldName, (char)field.GetValue (this));
			}else if(field.FieldType == typeof(bool)){
				androidJavaObj.Set<bool>(fieldName, (bool)field.GetValue (this));
			}else if(typeof(AndroidJavaInstance).IsAssignableFrom(field.FieldType)){
				AndroidJavaInstance instance = field.GetValue(this) as AndroidJavaInstance;
				// A null nested object leaves that Java field unwritten.
				if(instance != null){
					androidJavaObj.Set<AndroidJavaObject>(fieldName, instance.ToAndroidJavaObject());
				}
			}

		}

		public AndroidJavaObject ToAndroidJavaObject()
		{

			AndroidJavaObject androidJavaObj = null;

			BindJava unityClzInfo = GetFirstOrDefault(this.GetType());
			// With no class-level attribute, or an empty ClazzName, no Java object is created and
			// null is returned.
			if (unityClzInfo == null || string.IsNullOrEmpty(unityClzInfo.ClazzName)) {
				return androidJavaObj;
			}
			androidJavaObj = new AndroidJavaObject (unityClzInfo.ClazzName);
			if (androidJavaObj == null) {
				return null;
			}
			IMLog.Log(unityClzInfo.ClazzName);

			foreach (System.Reflection.FieldInfo fieldInfo in GetInfo(this)) {
				// A failure on one field is logged and the loop continues, so the returned object
				// may be only partly filled.
				try
				{

					BindJava javalField = GetFirstOrDefault(fieldInfo);
					
					if(javalField != null)
					{
						IMLog.Log(javalField.fieldName + " ,  " + fieldInfo.GetValue(this));

						SetFieldValue(androidJavaObj, javalField.fieldName, fieldInfo);

					}

				}
				
				catch(System.FieldAccessException ex){
					IMLog.Log(ex.Message);
				}
				catch(System.Reflection.TargetException ex){
					IMLog.Log(ex.Message);
				}
				catch (System.ArgumentException ex){
					IMLog.Log(ex.Message);
				}
			}

			return androidJavaObj;
		}
	}
}
