-- Rows a new user register starts with (FebDok-USERreg).
-- Version record 1: the register is at the latest version (the updater then changes nothing), and
-- its dates are set because they are read as non-null dates. BackupTimePeriod 0 turns the automatic
-- backup off.
INSERT INTO [Version] ([ID], [Version], [VersionDate], [OriginalPath], [BackupPath], [BackupDate], [BackupTimePeriod], [RegisterVersionTORLETRA], [RegisterDateTORLETRA])
VALUES (1, 'V6_0_92', '2021-01-26 00:00:00', '', '', '2021-01-26 00:00:00', 0, 'V6_0_93', '2021-02-08 00:00:00');

-- The one user of a new register, still with the initial password, so the first start asks for a
-- new one.
INSERT INTO [UserPassword] ([FebdokUser], [FebdokPassword], [FebdokFullName], [FebdokSendIsaf], [FebdokLocalInstallation], [CableObsolete], [ProtectiveDeviceObsolete], [ShowStartupDlg], [InstallationGenerateOrder], [ModifiedDate], [GUID])
VALUES ('Admin', 'TORLETRA', 'Administrator', 0, 1, 0, 0, 1, 0, '2021-01-26 00:00:00', '{6A1F3C2E-0B7D-4E59-9C21-3D4B5A6E7F80}');

-- The register's one counter record: order numbers and department codes are counted in it.
INSERT INTO [Counters] ([ID], [OrderCounter], [OrderYear], [DepartmentCounter]) VALUES (1, 0, 0, 0);

-- Utilities (DNOs) a notice of installation work is sent to, with the e-mail address it goes to: the
-- preferences' Select DNO offers the addresses flagged IsUtility (AddressUsage 1: an organisation).
INSERT INTO [Address] ([CompanyName], [StreetAddress], [PostalCode], [PostalCodeName], [CompanyEmail], [ModifiedDate], [GUID], [IsUtility], [AddressUsage])
VALUES ('Nordnett AS', 'Kraftveien 1', '9008', 'Tromso', 'isaf@nordnett.example', '2021-01-26 00:00:00', '1Ut7Nord0nettAS0000001', 1, 1);
INSERT INTO [Address] ([CompanyName], [StreetAddress], [PostalCode], [PostalCodeName], [CompanyEmail], [ModifiedDate], [GUID], [IsUtility], [AddressUsage])
VALUES ('Vestnett AS', 'Linjegata 2', '5501', 'Haugesund', 'isaf@vestnett.example', '2021-01-26 00:00:00', '1Ut7Vest0nettAS0000002', 1, 1);
INSERT INTO [Address] ([CompanyName], [StreetAddress], [PostalCode], [PostalCodeName], [CompanyEmail], [ModifiedDate], [GUID], [IsUtility], [AddressUsage])
VALUES ('Ostnett AS', 'Trafoveien 3', '2317', 'Hamar', 'isaf@ostnett.example', '2021-01-26 00:00:00', '1Ut7Ost00nettAS0000003', 1, 1);
