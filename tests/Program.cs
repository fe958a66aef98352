using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

static class Program
{
    /// <summary>
    /// Runs the tests. After a run xunit starts a watchdog on the thread pool; Mono aborts when
    /// it exits while that is still starting, so the watchdog is given a moment first.
    /// </summary>
    static int Main(string[] args)
    {
        int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
        Thread.Sleep(200);
        return result;
    }
}
