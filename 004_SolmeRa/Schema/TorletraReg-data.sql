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
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('PFSP 3G1,5', '2021-02-08 00:00:00', 1, 0, 70, 160, 500, 2, 3, 1.5, 'CU', 1.5, 'CU', 1.5, 'CU',
  9.5, 0.13, 12.1, 0.10, 36.3, 0.30, 24.2, 0.20, 12.1, 0.10, '1000101', 1, '32sN$okXjE8PmCSDLHXezx', 4, 'Nexans',
  'C', 1, 0, 1, 'PFSP', 0);
INSERT INTO [Cable] ([CableId], [ModifiedDate], [DefinitionType], [InsulationCode], [MaxOperationalTemperature], [MaxShortCircuitTemperature], [MaxVoltageLevel],
  [NoOfLiveConductors], [NoOfLiveCoresInCable], [LineConductorCsa], [LineConductorMaterial], [NConductorCsa], [NConductorMaterial], [PEConductorCsa], [PEConductorMaterial],
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('PFSP 3G2,5', '2021-02-08 00:00:00', 1, 0, 70, 160, 500, 2, 3, 2.5, 'CU', 2.5, 'CU', 2.5, 'CU',
  10.5, 0.17, 7.41, 0.09, 22.2, 0.27, 14.8, 0.18, 7.41, 0.09, '1000102', 1, '0qr2HsOl51oeLx9pJSyAiN', 4, 'Nexans',
  'C', 1, 0, 1, 'PFSP', 0);
INSERT INTO [Cable] ([CableId], [ModifiedDate], [DefinitionType], [InsulationCode], [MaxOperationalTemperature], [MaxShortCircuitTemperature], [MaxVoltageLevel],
  [NoOfLiveConductors], [NoOfLiveCoresInCable], [LineConductorCsa], [LineConductorMaterial], [NConductorCsa], [NConductorMaterial], [PEConductorCsa], [PEConductorMaterial],
  [CableOuterDiameter], [CableWeight], [Rpos], [Lpos], [R0N], [L0N], [R0PEN], [L0PEN], [RPE], [LPE], [ArticleNummer], [UseTablePVC], [GUID], [CableKind], [Manufacturer],
  [ConductorShapeCode], [AvailableInFlags], [ObsoleteInFlags], [CableDescriptionID], [CableType], [ImpedanceManuallyCalculated])
VALUES ('TFXP 4x50', '2021-02-08 00:00:00', 1, 1, 90, 250, 1000, 3, 4, 50, 'AL', 50, 'AL', 50, 'AL',
  30.0, 1.10, 0.641, 0.08, 1.92, 0.24, 1.28, 0.16, 0.641, 0.08, '1000203', 0, '2o23t$zHL2iOZtD7kXEpBe', 5, 'Nexans',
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
