/*
 * Starts the log server at the URL in QUANTUM_REMOTE_URL and gets an ILogService from LogProxy. It
 * then stores each key=value argument through that service and prints the value read back. Finally
 * it prints how many keys the service reports.
 */
#:project ../src/SCM.Contract.Log
#:project ../stubs/LogServer
#:property PublishAot=false
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Contract.Log.IService.Proxy;
using SCM.Log.Service;
using System;

LogServer.Start(Environment.GetEnvironmentVariable("QUANTUM_REMOTE_URL"));
ILogService log = LogProxy.GetInstance();
log.Activate();
foreach (string arg in args)
{
    // The limit of 2 splits only at the first '=', so "a=b=c" stores key "a" with value "b=c".
    string[] pair = arg.Split('=', 2);
    log.SetRedies(pair[0], pair[1]);
    Console.WriteLine(pair[0] + " = " + log.GetRedies(pair[0]));
}
SearchParameters searchParameters = new SearchParameters();
Console.WriteLine(log.GetRediesQuery(ref searchParameters).Count + " keys kept");
