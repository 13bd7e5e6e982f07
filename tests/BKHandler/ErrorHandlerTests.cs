/*
 * Checks ErrorHandler's error rules. An error set with SetErrorData outlasts later warnings until
 * RemoveError, which zeroes the code and empties both the message and the warning list. The copy
 * constructor takes the error over and gives the copy a warning list of its own.
 */
using BKHandler;
using Xunit;

namespace Tests.BKHandlerTests
{
    public class ErrorHandlerTests
    {
        [Fact]
        public void ErrorStaysUntilRemoveError()
        {
            var handler = new ErrorHandler();
            handler.SetErrorData(true, 4, "Over current");
            // A warning added after an error leaves the flag, code and message as they were.
            handler.SetWarningData("late reply");
            Assert.True(handler.IsError);
            Assert.Equal(4, handler.ErrorCode);

            handler.SetWarningData("another");
            Assert.True(handler.IsError);
            Assert.Equal("Over current", handler.ErrorMessage);

            handler.RemoveError();
            Assert.False(handler.IsError);
            Assert.Equal(0, handler.ErrorCode);
            Assert.Equal("", handler.ErrorMessage);
            Assert.Empty(handler.WarningMessage);
        }

        [Fact]
        public void CopyConstructorCopiesWarningsIntoItsOwnList()
        {
            var source = new ErrorHandler();
            source.SetErrorData(true, 2, "fault");
            source.SetWarningData("w1");

            var copy = new ErrorHandler(source);
            copy.SetWarningData("w2");

            Assert.True(copy.IsError);
            Assert.Equal(2, copy.ErrorCode);
            Assert.Equal(new[] { "w1", "w2" }, copy.WarningMessage);
            // Adding w2 to the copy leaves the source at one warning, and NotSame shows the two
            // lists are separate objects.
            Assert.Equal(new[] { "w1" }, source.WarningMessage);
            Assert.NotSame(source.WarningMessage, copy.WarningMessage);
        }
    }
}
