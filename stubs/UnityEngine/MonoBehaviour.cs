// Stand-in for the engine: MonoBehaviour, the base of the game's scripts.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;


		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null) throw new NullReferenceException("routine is null");
			return Loop.StartCoroutine(this, routine, null);
		}


		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Messages.Find(GetType(), methodName, value != null ? 1 : 0);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
			IEnumerator routine = (IEnumerator)Messages.Invoke(this, m, args, true);
			return Loop.StartCoroutine(this, routine, methodName);
		}

		public void StopCoroutine(string methodName) { Loop.StopCoroutines(this, c => c.m_MethodName == methodName); }
		public void StopCoroutine(IEnumerator routine) { Loop.StopCoroutines(this, c => c.m_Routine == routine); }
		public void StopCoroutine(Coroutine routine) { Loop.StopCoroutines(this, c => c == routine); }
		public void StopAllCoroutines() { Loop.StopCoroutines(this, c => true); }

		public void Invoke(string methodName, float time) { Loop.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Loop.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Loop.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { Loop.CancelInvoke(this, methodName); }
		public bool IsInvoking() { return Loop.IsInvoking(this, null); }
		public bool IsInvoking(string methodName) { return Loop.IsInvoking(this, methodName); }

	}
}
