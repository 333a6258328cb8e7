/*
 * Application exception that carries only a message string.
 */
using System;

namespace Model.Errors {
	class ValueException : ApplicationException {
		public ValueException(string message) : base(message) {
		}
	}
}
