/*
 * Checks the licence result factories: success and signed-in results carry the given session,
 * while failure and signed-out results carry none and keep their message.
 */
using UpdaterLab.Licensing;
using Xunit;

public class LicenseModelsTests
{
    [Fact]
    public void OkSucceedsWithSessionAndEmptyMessage()
    {
        var session = new LicenseSession();
        var result = LicenseResult.Ok(session);
        Assert.True(result.Success);
        Assert.Same(session, result.Session);
        // Ok without a message yields an empty string, not null.
        Assert.Equal("", result.Message);
    }

    [Fact]
    public void FailHasNoSessionAndKeepsMessage()
    {
        var result = LicenseResult.Fail("expired");
        Assert.False(result.Success);
        Assert.Null(result.Session);
        Assert.Equal("expired", result.Message);
    }

    [Fact]
    public void SignedInInactiveIsAuthenticatedWithSession()
    {
        var session = new LicenseSession();
        // Authentication and licence state are independent flags, so a signed-in user can hold an
        // inactive licence.
        var result = AccountLicenseResult.SignedIn(false, "no licence", session);
        Assert.True(result.Authenticated);
        Assert.False(result.LicenseActive);
        // Assert.Same checks reference identity, so the factory must keep the passed session
        // object.
        Assert.Same(session, result.Session);
    }

    [Fact]
    public void SignedOutIsNeitherAuthenticatedNorActive()
    {
        var result = AccountLicenseResult.SignedOut("bye");
        Assert.False(result.Authenticated);
        Assert.False(result.LicenseActive);
        Assert.Null(result.Session);
        Assert.Equal("bye", result.Message);
    }
}
