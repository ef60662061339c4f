/*
 * Defines DEBUG_LEVEL_LOG for this file, captures console output while calling each DebugLogger
 * method once, and checks that each formatted message appears in it.
 */
#define DEBUG_LEVEL_LOG

using Xunit;

public class DebugLoggerTests
{
	[Fact]
	public void EveryLevelPrintsAtTheLogLevel ()
	{
		string output = UIControllerTests.Output (() => {
			DebugLogger.log ("{0} of {1}", 3, 4);
			DebugLogger.warn ("low {0}", "air");
			DebugLogger.error (42);
			DebugLogger.assert (false, "boom");
		});
		Assert.Contains ("3 of 4", output);
		Assert.Contains ("Warning: low air", output);
		Assert.Contains ("Error: 42", output);
		Assert.Contains ("assert failed! boom", output);
	}
}
