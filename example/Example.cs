/*
 * Builds a licence session from three command-line arguments, prints sample success, failure,
 * signed-in and signed-out results from it, then echoes the session fields.
 */
#:project ../src/UpdaterLab.Licensing.csproj
using UpdaterLab.Licensing;

if (args.Length < 3)
{
    Console.WriteLine("usage: dotnet run example/Example.cs -- USER LICENCE active|inactive");
    // Too few arguments exit with code 1; a normal run returns 0.
    return 1;
}
// Only the exact string active marks the licence active; Active or anything else gives false.
var session = new LicenseSession { UserId = args[0], LicenseName = args[1], LicenseActive = args[2] == "active" };
Console.WriteLine(LicenseResult.Ok(session, "validated"));
Console.WriteLine(LicenseResult.Fail("server unreachable"));
Console.WriteLine(AccountLicenseResult.SignedIn(session.LicenseActive, "signed in", session));
Console.WriteLine(AccountLicenseResult.SignedOut("signed out"));
Console.WriteLine($"session: {session.UserId} {session.LicenseName} active={session.LicenseActive}");
return 0;
