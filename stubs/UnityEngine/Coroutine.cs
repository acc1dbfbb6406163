// Stands in for Unity's engine type UnityEngine.Coroutine: a routine the engine resumes once what it yielded is done.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_owner;
		internal readonly IEnumerator m_routine;
		internal bool m_bDone;
		readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
		YieldInstruction m_wait;
		// The coroutine that yielded this one: Unity resumes it in the frame this one ends.
		Coroutine m_waiter;
		int m_iResumeFrame;
		float m_fResumeTime;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_owner = owner;
			m_routine = routine;
			m_stack.Push(routine);
		}

		// Runs the routine (and the enumerators it yields, nested) until it waits on something not yet done, or ends.
		internal void Step()
		{
			while (!m_bDone)
			{
				if (Time.frameCount < m_iResumeFrame || Time.time < m_fResumeTime)
					return;
				if (m_wait is Coroutine inner && !inner.m_bDone || m_wait is AsyncOperation operation && !operation.isDone)
					return;
				m_wait = null;
				IEnumerator top = m_stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					m_bDone = true;
					return;
				}
				if (!moved)
				{
					m_stack.Pop();
					m_bDone = m_stack.Count == 0;
					continue;
				}
				object current = top.Current;
				if (current is IEnumerator nested)
					m_stack.Push(nested);
				else if (current is Coroutine || current is AsyncOperation)
				{
					m_wait = (YieldInstruction)current;
					if (current is Coroutine yielded)
						yielded.m_waiter = this;
				}
				else
				{
					// null and anything else resume next frame; WaitForSeconds once its time has passed too.
					m_iResumeFrame = Time.frameCount + 1;
					if (current is WaitForSeconds seconds)
						m_fResumeTime = Time.time + seconds.m_fSeconds;
				}
			}
			if (m_waiter != null)
				m_waiter.Step();
		}
	}
}
