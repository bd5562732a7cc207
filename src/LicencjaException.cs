/*
 * Exception for licence errors that can carry a numeric status read through a native TStatus
 * pointer and stored negated; constructors without a pointer leave Status at zero.
 */
using System;
using System.Runtime.Serialization;

namespace Forest.Licencje
{
	public class LicencjaException : Exception
	{
		private int status;

		public unsafe LicencjaException(CNowyKodLicencji.TStatus* a_status)
		{
			// The pointed-to value is read as an int and negated, so a stored 3 gives Status -3.
			status=-*(int*)a_status;
		}

		public LicencjaException(SerializationInfo a_info, StreamingContext a_context)
			: base(a_info, a_context)
		{
		}

		public LicencjaException()
		{
		}

		public LicencjaException(string a_message)
			: base(a_message)
		{
		}

		public unsafe LicencjaException(CNowyKodLicencji.TStatus* a_status, string a_message)
			: base(a_message)
		{
			status = -*(int*)a_status;
		}

		public LicencjaException(string a_message, Exception a_inner_exception)
			: base(a_message, a_inner_exception)
		{
		}

		public int Status
		{
			get { return status; }
		}
	}
}
