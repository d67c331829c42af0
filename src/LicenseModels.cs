namespace UpdaterLab.Licensing;

/// <summary>
/// Session holding the user's access/refresh tokens and license state.
/// </summary>
public sealed class LicenseSession
{
    public string UserId { get; set; } = "";
    public string AccessToken { get; set; } = "";
    public string RefreshToken { get; set; } = "";

    /// <summary>
    /// Both dates are nullable, so either may be absent; nothing here enforces that StartsAt
    /// precedes ExpiresAt.
    /// </summary>
    public DateTime? StartsAt { get; set; }
    public DateTime? ExpiresAt { get; set; }

    /// <summary>
    /// Token expiry.
    /// </summary>
    public DateTime TokenExpiresAt { get; set; }

    /// <summary>
    /// LicenseActive is a plain settable flag kept separate from the date range.
    /// </summary>
    public string LicenseName { get; set; } = "";
    public bool LicenseActive { get; set; }
    public DateTime LastValidatedAt { get; set; }
}

public sealed record LicenseResult(
    bool Success,
    string Message,
    LicenseSession? Session)
{
    public static LicenseResult Ok(LicenseSession session, string message = "")
        => new(true, message, session);

    /// <summary>
    /// A failed result always carries a null Session.
    /// </summary>
    public static LicenseResult Fail(string message)
        => new(false, message, null);
}

/// <summary>
/// Result of signing in a user and/or checking whether their license is active.
/// </summary>
public sealed record AccountLicenseResult(
    bool Authenticated,
    bool LicenseActive,
    string Message,
    LicenseSession? Session)
{
    /// <summary>
    /// Authenticated is always true here, while LicenseActive may still be false.
    /// </summary>
    public static AccountLicenseResult SignedIn(bool active, string message, LicenseSession? session)
        => new(true, active, message, session);

    /// <summary>
    /// Signed out always means not authenticated, not active and no session.
    /// </summary>
    public static AccountLicenseResult SignedOut(string message)
        => new(false, false, message, null);
}
