// Stand-in for the desktop connector client API under its older name: the exception its calls throw.
using System;

namespace AutodeskDrive.API
{
    public class ApiException : Exception
    {
    }
}
