// Stand-in for the engine: the Java bridge of an Android device, which this machine doesn't have; calls do nothing and give the type's default.
namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className, params object[] args) { }

		public void Call(string methodName, params object[] args) { }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
		public void CallStatic(string methodName, params object[] args) { }
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
		public FieldType Get<FieldType>(string fieldName) { return default(FieldType); }
		public void Set<FieldType>(string fieldName, FieldType val) { }
		public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }
		public void SetStatic<FieldType>(string fieldName, FieldType val) { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
