-- The table of Mono's SqliteMembershipProvider (System.Web.Security), which creates none;
-- start.sh applies this to App_Data/membership.db.
CREATE TABLE IF NOT EXISTS "Users" (
  "pId" UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
  "Username" VARCHAR(255) NOT NULL,
  "ApplicationName" VARCHAR(255) NOT NULL,
  "Email" VARCHAR(255),
  "Comment" VARCHAR(255),
  "Password" VARCHAR(255) NOT NULL,
  "PasswordQuestion" VARCHAR(255),
  "PasswordAnswer" VARCHAR(255),
  "IsApproved" BOOLEAN,
  "LastActivityDate" DATETIME,
  "LastLoginDate" DATETIME,
  "LastPasswordChangedDate" DATETIME,
  "CreationDate" DATETIME,
  "IsLockedOut" BOOLEAN,
  "LastLockedOutDate" DATETIME,
  "FailedPasswordAttemptCount" INTEGER,
  "FailedPasswordAttemptWindowStart" DATETIME,
  "FailedPasswordAnswerAttemptCount" INTEGER,
  "FailedPasswordAnswerAttemptWindowStart" DATETIME,
  UNIQUE ("Username", "ApplicationName")
);
