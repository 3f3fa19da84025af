-- Rows of a new catalogue register (FebDok-NELFOreg): the version records and a small catalogue
-- typed by hand for tries (Norwegian availability: bit 0 of the country flags).
-- Version record 1 is the register format, record 2 the catalogue data; both at the latest version.
INSERT INTO [Version] ([ID], [Version], [VersionDate], [OriginalPath], [BackupPath], [BackupDate], [BackupTimePeriod], [RegisterVersionTORLETRA], [RegisterDateTORLETRA])
VALUES (1, 'V6_0_92', '2021-01-26 00:00:00', '', '', '2021-01-26 00:00:00', 0, 'V6_0_93', '2021-02-08 00:00:00');
INSERT INTO [Version] ([ID], [Version], [VersionDate], [OriginalPath], [BackupPath], [BackupDate], [BackupTimePeriod], [RegisterVersionTORLETRA], [RegisterDateTORLETRA])
VALUES (2, 'V6_0_93', '2021-02-08 00:00:00', '', '', '2021-02-08 00:00:00', 0, 'V6_0_93', '2021-02-08 00:00:00');

-- Cables: two copper installation cables and an aluminium distribution cable. Impedances in
-- ohm/km, diameters in mm, csa in mm2. InsulationCode 0 PVC, 1 XLPE; CableKind 4 multi-core,
-- 5 multi-core with screen.
INSERT INTO [CableDescription] ([ID], [AvailableInFlags], [UsageFlags], [Manufacturer], [Originator], [TypeDesignation])
VALUES (1, 1, 2, 'Nexans', 0, 'PFSP');
INSERT INTO [CableDescription] ([ID], [AvailableInFlags], [UsageFlags], [Manufacturer], [Originator], [TypeDesignation])
VALUES (2, 1, 1, 'Nexans', 0, 'TFXP');

INSERT INTO [Cable] ([CableId], [ModifiedDate], [DefinitionType], [InsulationCode], [MaxOperationalTemperature], [MaxShortCircuitTemperature], [MaxVoltageLevel],
  [NoOfLiveConductors], [NoOfLiveCoresInCable], [LineConductorCsa], [LineConductorMaterial], [NConductorCsa], [NConductorMaterial], [PEConductorCsa], [PEConductorMaterial],
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [RLineLineConductors], [LLineLineConductors], [RLineNConductors], [LLineNConductors], [RLinePEConductors], [LLinePEConductors], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('PFSP 3G1,5', '2021-02-08 00:00:00', 1, 0, 70, 160, 500, 2, 3, 1.5, 'CU', 1.5, 'CU', 1.5, 'CU',
  9.5, 0.13, 12.1, 0.10, 36.3, 0.30, 24.2, 0.20, 12.1, 0.10, 24.2, 0.20, 24.2, 0.20, 24.2, 0.20, '1000101', 1, '32sN$okXjE8PmCSDLHXezx', 4, 'Nexans',
  'C', 1, 0, 1, 'PFSP', 0);
INSERT INTO [Cable] ([CableId], [ModifiedDate], [DefinitionType], [InsulationCode], [MaxOperationalTemperature], [MaxShortCircuitTemperature], [MaxVoltageLevel],
  [NoOfLiveConductors], [NoOfLiveCoresInCable], [LineConductorCsa], [LineConductorMaterial], [NConductorCsa], [NConductorMaterial], [PEConductorCsa], [PEConductorMaterial],
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [RLineLineConductors], [LLineLineConductors], [RLineNConductors], [LLineNConductors], [RLinePEConductors], [LLinePEConductors], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('PFSP 3G2,5', '2021-02-08 00:00:00', 1, 0, 70, 160, 500, 2, 3, 2.5, 'CU', 2.5, 'CU', 2.5, 'CU',
  10.5, 0.17, 7.41, 0.09, 22.2, 0.27, 14.8, 0.18, 7.41, 0.09, 14.82, 0.18, 14.82, 0.18, 14.82, 0.18, '1000102', 1, '0qr2HsOl51oeLx9pJSyAiN', 4, 'Nexans',
  'C', 1, 0, 1, 'PFSP', 0);
INSERT INTO [Cable] ([CableId], [ModifiedDate], [DefinitionType], [InsulationCode], [MaxOperationalTemperature], [MaxShortCircuitTemperature], [MaxVoltageLevel],
  [NoOfLiveConductors], [NoOfLiveCoresInCable], [LineConductorCsa], [LineConductorMaterial], [NConductorCsa], [NConductorMaterial], [PEConductorCsa], [PEConductorMaterial],
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [RLineLineConductors], [LLineLineConductors], [RLineNConductors], [LLineNConductors], [RLinePEConductors], [LLinePEConductors], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('TFXP 4x50', '2021-02-08 00:00:00', 1, 1, 90, 250, 1000, 3, 4, 50, 'AL', 50, 'AL', 50, 'AL',
  30.0, 1.10, 0.641, 0.08, 1.92, 0.24, 1.28, 0.16, 0.641, 0.08, 1.282, 0.16, 1.282, 0.16, 1.282, 0.16, '1000203', 0, '2o23t$zHL2iOZtD7kXEpBe', 5, 'Nexans',
  'S', 1, 0, 2, 'TFXP', 0);

-- Texts of the cables and descriptions (CountryCode 0 Norway; PropertyCode 1 description text,
-- 3 cable text, 5 El-number).
INSERT INTO [LanguageDependendTexts] ([CountryCode], [Product_ID], [PropertyCode], [TextValue]) VALUES (0, 1, 1, 'Installasjonskabel PVC');
INSERT INTO [LanguageDependendTexts] ([CountryCode], [Product_ID], [PropertyCode], [TextValue]) VALUES (0, 2, 1, 'Fordelingskabel PEX');
INSERT INTO [LanguageDependendTexts] ([CountryCode], [Product_ID], [PropertyCode], [TextValue]) VALUES (0, 1, 5, '1000101');
INSERT INTO [LanguageDependendTexts] ([CountryCode], [Product_ID], [PropertyCode], [TextValue]) VALUES (0, 2, 5, '1000102');
INSERT INTO [LanguageDependendTexts] ([CountryCode], [Product_ID], [PropertyCode], [TextValue]) VALUES (0, 3, 5, '1000203');

-- Protective devices: one miniature circuit breaker unit (class 0 MCB, 10 kA) with two thermal-
-- magnetic tripping units (curves B and C, tripping class 0 MCB), each with its upper and lower
-- time/current curve (CurveID 1 upper, 2 lower; X current in multiples of In, Y time in s), and
-- the two devices B10 and C16 made of them.
INSERT INTO [BreakerUnit] ([ID], [GUID], [ClassCode], [Manufacturer], [Type], [RatedIn], [Un], [Umax], [Standard], [ModifiedDate],
  [Uop230V], [Uop400V], [PerformanceClass1], [AvailableInNO], [DiscriminationUse], [DataVerified], [DefinitionType], [ExistAs1p], [ExistAs3p])
VALUES (1, '0qg10DA5HDMe_Qn6ah35N0', 0, 'ABB', 'S200', 63, 400, 440, 'EN 60898', '2021-02-08 00:00:00', 1, 1, '10kA', 1, 1, 1, 1, 1, 1);
INSERT INTO [BreakerUnitIc] ([BreakerUnitID], [PerformanceClass], [Uoperational], [Icu], [Ics], [Icw], [Icm]) VALUES (1, '10kA', 230, 10, 10, 10, 7.5);
INSERT INTO [BreakerUnitIc] ([BreakerUnitID], [PerformanceClass], [Uoperational], [Icu], [Ics], [Icw], [Icm]) VALUES (1, '10kA', 400, 10, 10, 10, 7.5);

INSERT INTO [TrippingUnit] ([ID], [GUID], [ClassCode], [Manufacturer], [Type], [Standard], [ModifiedDate], [AvailableInNO], [DataVerified], [DefinitionType], [CurveDesignation])
VALUES (1, '3KpdcvdD93_eVdly1OkkRf', 0, 'ABB', 'S200 B', 'EN 60898', '2021-02-08 00:00:00', 1, 1, 1, 'B');
INSERT INTO [TrippingUnit] ([ID], [GUID], [ClassCode], [Manufacturer], [Type], [Standard], [ModifiedDate], [AvailableInNO], [DataVerified], [DefinitionType], [CurveDesignation])
VALUES (2, '1sDJqo_WD6vOjI8AvC_gKT', 0, 'ABB', 'S200 C', 'EN 60898', '2021-02-08 00:00:00', 1, 1, 1, 'C');

INSERT INTO [ThermalMagneticTrippingUnit] ([TrippingUnitID], [DefinedAtTemperature], [TemperatureCorrectionFactor], [I1], [I2], [T2], [I4], [I5], [T5], [ThermalAdjustment], [MagneticReleaseAdjustedByThermalSetting], [MagneticAdjustment])
VALUES (1, 30, 0, 1.13, 1.45, 3600, 3, 5, 0.1, 0, 0, 0);
INSERT INTO [ThermalMagneticTrippingUnit] ([TrippingUnitID], [DefinedAtTemperature], [TemperatureCorrectionFactor], [I1], [I2], [T2], [I4], [I5], [T5], [ThermalAdjustment], [MagneticReleaseAdjustedByThermalSetting], [MagneticAdjustment])
VALUES (2, 30, 0, 1.13, 1.45, 3600, 5, 10, 0.1, 0, 0, 0);

INSERT INTO [ProtectiveDeviceCurves] ([BreakerUnitID], [TrippingUnitID], [CurveID], [RatedInProtection], [Uoperational], [X0], [Y0], [X1], [Y1], [X2], [Y2], [X3], [Y3], [X4], [Y4], [X5], [Y5])
VALUES (0, 1, 1, 0, 0, 1.45, 3600, 2, 300, 3, 60, 4, 20, 5, 0.1, 100, 0.01);
INSERT INTO [ProtectiveDeviceCurves] ([BreakerUnitID], [TrippingUnitID], [CurveID], [RatedInProtection], [Uoperational], [X0], [Y0], [X1], [Y1], [X2], [Y2], [X3], [Y3], [X4], [Y4], [X5], [Y5])
VALUES (0, 1, 2, 0, 0, 1.13, 3600, 1.5, 400, 2, 40, 2.9, 10, 3, 0.01, 100, 0.005);
INSERT INTO [ProtectiveDeviceCurves] ([BreakerUnitID], [TrippingUnitID], [CurveID], [RatedInProtection], [Uoperational], [X0], [Y0], [X1], [Y1], [X2], [Y2], [X3], [Y3], [X4], [Y4], [X5], [Y5])
VALUES (0, 2, 1, 0, 0, 1.45, 3600, 2, 300, 4, 40, 8, 8, 10, 0.1, 100, 0.01);
INSERT INTO [ProtectiveDeviceCurves] ([BreakerUnitID], [TrippingUnitID], [CurveID], [RatedInProtection], [Uoperational], [X0], [Y0], [X1], [Y1], [X2], [Y2], [X3], [Y3], [X4], [Y4], [X5], [Y5])
VALUES (0, 2, 2, 0, 0, 1.13, 3600, 1.5, 400, 3, 30, 4.9, 8, 5, 0.01, 100, 0.005);

INSERT INTO [ProtectiveDevice] ([GUID], [TrippingUnitID], [BreakerUnitID], [PerformanceClass], [RatedInProtection], [InRCD], [BreakerClassCode], [TrippingClassCode], [ModifiedDate],
  [AvailableInNO], [DataVerified], [ArtNo1p], [ExistAs1p], [ExistAs3p], [DefinitionType], [Manufacturer], [BreakerUnitType], [TrippingUnitType], [TrippingCurveDesignation], [BreakerUnitRatedIn])
VALUES ('1ehULQos909QhpZ4Bo2fwf', 1, 1, '10kA', 10, 0, 0, 0, '2021-02-08 00:00:00', 1, 1, '1614010', 1, 1, 1, 'ABB', 'S200', 'S200 B', 'B', 63);
INSERT INTO [ProtectiveDevice] ([GUID], [TrippingUnitID], [BreakerUnitID], [PerformanceClass], [RatedInProtection], [InRCD], [BreakerClassCode], [TrippingClassCode], [ModifiedDate],
  [AvailableInNO], [DataVerified], [ArtNo1p], [ExistAs1p], [ExistAs3p], [DefinitionType], [Manufacturer], [BreakerUnitType], [TrippingUnitType], [TrippingCurveDesignation], [BreakerUnitRatedIn])
VALUES ('28_4Q28791U8oHJawG5_El', 2, 1, '10kA', 16, 0, 0, 0, '2021-02-08 00:00:00', 1, 1, '1614016', 1, 1, 1, 'ABB', 'S200', 'S200 C', 'C', 63);

-- A busbar trunking (copper, 3 live conductors + N, 400 A) and its type.
INSERT INTO [BusbarTrunkingType] ([ID], [Manufacturer], [Name]) VALUES (1, 'Schneider Electric', 'Canalis KS');
INSERT INTO [BusbarTrunking] ([Manufacturer], [BusbarTrunkingId], [DefinitionType], [IPClass], [ConductorMaterial], [NoOfLiveConductors], [NPENConductorRatio], [ModifiedDate],
  [MaxVoltageLevel], [ArticleNumber], [LineConductorCsa], [NConductorCsa], [PEConductorCsa], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RLivePEConductors], [LLivePEConductors],
  [MaxLetThroughEnergy], [MaxShortCircuitPeakCurrent], [CurrentCarryingCapacity], [CorrectionFactorLandscape], [CorrectionFactorPortrait], [CorrectionFactorVertical],
  [CorrectionFactorTemperature30], [CorrectionFactorTemperature35], [CorrectionFactorTemperature40], [Obsolete], [GUID], [TypeID], [ResistanceManuallyCalculated], [MaxOperationalTemperature])
VALUES ('Schneider Electric', 'KSA400', 1, 'IP55', 'CU', 3, 'H', '2021-02-08 00:00:00',
  690, 'KSA400ED4', 150, 150, 150, 0.21, 0.12, 0.63, 0.36, 0.42, 0.24, 0.42, 0.24,
  2.2, 52, 400, 1, 1, 1, 1, 0.97, 0.94, 0, '1OFxJpNxjCMA23aTuLB_xu', 1, 0, 90);

-- A check-list template for a board's check list, as its import stores one (the report, its items and the
-- content rows that order them): a group of visual checks (ticked; the last two need a comment) and a group of
-- measurements (a value in its unit). Design basis and language 'Nor' (the NEK 400 bases), version 1.
INSERT INTO [CheckReport] ([ID], [CheckReportGuid], [CheckReportName], [CheckReportDescription], [CheckReportType], [CheckReportCopyright], [CheckReportVersion],
  [CheckReportTORLETRA], [CheckReportDomain], [CheckReportTitle], [CheckReportSubTitle], [CheckReportOldVersion], [CheckReportDesignBasis], [CheckReportLanguage], [ModifiedDate])
VALUES (1, '607a9c44-e515-4783-aec4-b4a662c813fa', 'Sluttkontroll fordeling', 'Kontroll av fordeling før overlevering', 'Checklist', 'FebDok', '1',
  0, 'Installation', 'Sluttkontroll', 'Fordeling', 0, 'Nor', 'Nor', '2021-02-08 00:00:00');
INSERT INTO [CheckReportItem] ([ID], [CheckReportItemGuid], [CheckReportItemName], [CheckReportItemDescription], [CheckReportItemInstruction], [CheckReportItemTORLETRA], [CheckReportItemMandatory],
  [CheckReportItemReporting], [CheckReportItemNotRelevant], [CheckReportItemMeasuredValue], [CheckReportItemMeasureValueRequired], [CheckReportItemCommentMandatory],
  [CheckReportItemEditLock], [CheckReportItemPreVerification], [CheckReportGroup], [CheckReportGroupDependent], [CheckReportGroupDependentActivate], [CheckReportItemMeasuredValueUnit],
  [CheckReportItemType], [CheckReportItemSubItem], [CheckReportGroupHeaderText1], [CheckReportGroupHeaderText2], [CheckReportGroupHeaderText3], [CheckReportGroupHeaderText4],
  [CheckReportGroupHeaderText5], [CheckReportGroupHeaderText6], [CheckReportItemVersion], [CheckReportItemDesignBasis], [CheckReportItemLanguage], [CheckReportItemMeasuredValueUnitSymbol])
VALUES (1, '5356bb2d-31d1-4c20-bb41-8b2f6078c930', 'Visuell kontroll', 'Kontroll av fordelingen før spenningssetting', '', 0, 0,
  1, 0, 0, 0, 0, 0, 0, 1, 0, 0, '', 0, 0, 'Kontrollpunkt', 'OK', 'Ikke OK', 'Ikke aktuelt', 'Kommentar', '', '1', 'Nor', 'Nor', ''),
(2, 'e79dd22e-7ab4-4976-850a-bbab37b3ac93', 'Merking', 'Kursfortegnelse er satt opp og stemmer med kursene', 'Kontroller kursfortegnelsen mot kursene i tavlen.', 0, 1,
  1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', ''),
(3, '93449e2b-cf64-4702-b59d-837c94a76f94', 'Berøringsbeskyttelse', 'Dekkplater og dører er på plass', 'Kontroller at ingen spenningsførende deler kan berøres.', 0, 1,
  1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', ''),
(4, '60032f4d-1ca4-4e95-8a80-45a421003cbf', 'Tilkoblinger', 'Alle tilkoblinger er trukket til', 'Kontroller tiltrekking av rekkeklemmer og vern.', 0, 1,
  1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', ''),
(5, 'd9165b55-fa14-4047-b4e9-ef8fc161aaf0', 'Avvik', 'Funne avvik er beskrevet', 'Beskriv avvikene i kommentarfeltet.', 0, 1,
  1, 0, 0, 0, 1, 0, 0, 0, 0, 0, '', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', ''),
(6, '0bd60a36-b055-44e7-b6fa-8cd149ea18ca', 'Dokumentasjon', 'Dokumentasjon som er overlevert', 'Skriv hvilke dokumenter som er overlevert.', 0, 1,
  1, 0, 0, 0, 1, 0, 0, 0, 0, 0, '', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', ''),
(7, '10ae75b5-2d7b-4825-a3f8-30f08a8fd1d0', 'Målinger', 'Målinger i fordelingen', '', 0, 0,
  1, 0, 0, 0, 0, 0, 0, 1, 0, 0, '', 0, 0, 'Kontrollpunkt', 'OK', 'Ikke OK', 'Ikke aktuelt', 'Kommentar', 'Målt verdi', '1', 'Nor', 'Nor', ''),
(8, '3150e300-94a0-4ce6-b70e-7ff97e2a4e39', 'Isolasjonsresistans', 'Isolasjonsresistans mellom faser og jord', 'Mål med 500 V måleinstrument.', 0, 1,
  1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 'MOhm', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', 'MOhm'),
(9, 'e1553b29-cfc3-467a-96ae-206d55a09379', 'Kontinuitet', 'Resistans i jordleder', 'Mål mellom hovedjordskinne og tavlens jordskinne.', 0, 1,
  1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 'Ohm', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', 'Ohm'),
(10, 'e20067c7-1d43-4960-b82f-83da93dd686a', 'Spenning', 'Spenning på innkommende side', 'Mål mellom fasene.', 0, 1,
  1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 'V', 1, 0, '', '', '', '', '', '', '1', 'Nor', 'Nor', 'V');
INSERT INTO [CheckReportContent] ([CheckReportItemSortOrder], [CheckReportId], [CheckReportItemId]) VALUES (1, 1, 1),
       (2, 1, 2),
       (3, 1, 3),
       (4, 1, 4),
       (5, 1, 5),
       (6, 1, 6),
       (7, 1, 7),
       (8, 1, 8),
       (9, 1, 9),
       (10, 1, 10);
