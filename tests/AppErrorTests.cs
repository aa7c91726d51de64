/*
 * Unit tests for the error type built from an exception, and for turning a web service error into
 * that type. The first test expects ExtraDetails to join the exception message and stack trace
 * with Environment.NewLine and to add one more line for the optional extra text. It also expects
 * ErrorNumber to be 11 for the text "Save failed" and 0 for an empty text.
 */
using System;
using DalbeVo;
using Xunit;

// Windows Forms tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalbeVo.Tests
{
    public class AppErrorTests
    {
        /// <summary>
        /// The exception is thrown and then caught so that its StackTrace is filled; an exception
        /// that is never thrown has no stack trace.
        /// </summary>
        private static Exception Thrown(string message)
        {
            try { throw new InvalidOperationException(message); }
            catch (Exception ex) { return ex; }
        }

        [Fact]
        public void ErrorFromExceptionPutsMessageStackTraceAndExtraOnLinesOfTheirOwn()
        {
            Exception ex = Thrown("disk full");
            string nl = Environment.NewLine;

            AppError error = new AppError("Save failed", ex);
            AppError withExtra = new AppError("Save failed", ex, "drive D");

            Assert.Equal("ERROR MESSAGE : disk full" + nl + "ERROR STACKTRACE : " + ex.StackTrace, error.ExtraDetails);
            Assert.Equal(error.ExtraDetails + nl + "EXTRA : drive D", withExtra.ExtraDetails);
            Assert.Equal(11, error.ErrorNumber);
            Assert.Equal(0, new AppError(string.Empty, ex).ErrorNumber);
        }

        [Fact]
        public void WebServiceErrorBecomesLocalErrorWithItsTextAndDetails()
        {
            // WebService.AppError resolves to DalbeVo.WebService.AppError, the proxy's type, not
            // the DalbeVo.AppError used in the rest of this file.
            WebService.AppError webError = new WebService.AppError { Text = "Login refused", ErrorDetails = "account locked" };

            AppError error = AppError.GetWebServiceError(webError);

            Assert.Equal("Login refused", error.Text);
            Assert.Equal("account locked", error.ExtraDetails);
        }
    }
}
