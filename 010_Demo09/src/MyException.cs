/*
 * Exception type derived from ApplicationException, created with or without a message.
 */
using System;

namespace Demo09
{
	public class MyException : ApplicationException
	{
		public MyException()
		{
		}

		/// <summary>
		/// Base constructor stores the text, readable later through Message.
		/// </summary>
		public MyException(string m):base(m)
		{
		}
	}
}
