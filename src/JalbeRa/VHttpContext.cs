using System;

namespace JalbeRa
{
	public delegate void HttpSuccessCallback(string _text);
	public delegate void HttpFailCallback(int _errorCode, string _errorMsg);

	/// <summary>
	/// The one file fetch that may be pending (VNetManager.HttpGetJsonFile). Success or failure
	/// ends it before its callback runs, so the callback may start the next fetch.
	/// </summary>
	public class VHttpContext
	{
		public bool m_bSend;
		public DateTime m_sendDate;
		public string m_fileName;

		HttpSuccessCallback m_successCB;
		HttpFailCallback m_failCB;

		public bool SetSend(string _fileName, HttpSuccessCallback _successCB, HttpFailCallback _failCB)
		{
			if (string.IsNullOrEmpty(_fileName))
			{
				return false;
			}

			m_fileName = _fileName;
			m_successCB = _successCB;
			m_failCB = _failCB;
			m_sendDate = DateTime.Now;
			m_bSend = true;
			return true;
		}

		public void SetSuccess(string _text)
		{
			HttpSuccessCallback callback = m_successCB;
			Clear();
			if (callback != null)
			{
				callback(_text);
			}
		}

		public void SetFail(int _errorCode, string _errorMsg)
		{
			HttpFailCallback callback = m_failCB;
			Clear();
			if (callback != null)
			{
				callback(_errorCode, _errorMsg);
			}
		}

		void Clear()
		{
			m_bSend = false;
			m_successCB = null;
			m_failCB = null;
		}
	}
}
