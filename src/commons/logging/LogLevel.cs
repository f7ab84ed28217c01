/*
 * Four severity levels, declared from DEBUG through ERROR.
 */
namespace commons.logging {
	public enum LogLevel {
		DEBUG,
		INFO,
		WARN,
		ERROR
	}
}
