using System;
using DalbeVo;

namespace Example
{
    // Shows an error through the library, as the calling program does
    static class Program
    {
        // args: the error text, then the message of the failing operation
        [STAThread]
        static void Main(string[] args)
        {
            AppCurrentContext.GetInstance().LoadingThread = new LoadingThread();
            try
            {
                throw new InvalidOperationException(args[1]);
            }
            catch (Exception ex)
            {
                new AppError(args[0], ex).HandleError();
            }
        }
    }
}
