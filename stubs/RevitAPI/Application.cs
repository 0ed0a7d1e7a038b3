// Stand-in for the Revit API (Autodesk.Revit.ApplicationServices.Application, Autodesk.Revit.Exceptions): a small in-memory model written from this project's own calls.
using System;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public double AngleTolerance { get; set; } = 0.00174533;
        public double ShortCurveTolerance { get; set; } = 0.00256;
        public double VertexTolerance { get; set; } = 0.0005249;

        // A debug warning: one line on standard error.
        public static void PostInHouseDbgWarn(string message, string author, string date, int line, string file) =>
            Console.Error.WriteLine($"PostInHouseDbgWarn: {message}");

        public static bool IsDebugModeSet(string name) => false;
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ArgumentException : Exception
    {
        public ArgumentException() { }
        public ArgumentException(string message) : base(message) { }
    }
}
