namespace GASmixingDEVICE.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LanguageSL {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LanguageSL() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GASmixingDEVICE.Resources.LanguageSL", typeof(LanguageSL).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Acceptable {
            get {
                return ResourceManager.GetString("Acceptable", resourceCulture);
            }
        }
        
        internal static string AccountMissingRights {
            get {
                return ResourceManager.GetString("AccountMissingRights", resourceCulture);
            }
        }
        
        internal static string ActiveSyncConnect {
            get {
                return ResourceManager.GetString("ActiveSyncConnect", resourceCulture);
            }
        }
        
        internal static string ActiveSyncNotReady {
            get {
                return ResourceManager.GetString("ActiveSyncNotReady", resourceCulture);
            }
        }
        
        internal static string AddNewProduct {
            get {
                return ResourceManager.GetString("AddNewProduct", resourceCulture);
            }
        }
        
        internal static string AddNewUser {
            get {
                return ResourceManager.GetString("AddNewUser", resourceCulture);
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        internal static string AdjustingO2 {
            get {
                return ResourceManager.GetString("AdjustingO2", resourceCulture);
            }
        }
        
        internal static string Adjustment {
            get {
                return ResourceManager.GetString("Adjustment", resourceCulture);
            }
        }
        
        internal static string AdjustmentContractor {
            get {
                return ResourceManager.GetString("AdjustmentContractor", resourceCulture);
            }
        }
        
        internal static string AdjustmentDate {
            get {
                return ResourceManager.GetString("AdjustmentDate", resourceCulture);
            }
        }
        
        internal static string AdjustmentParametersUpdated {
            get {
                return ResourceManager.GetString("AdjustmentParametersUpdated", resourceCulture);
            }
        }
        
        internal static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", resourceCulture);
            }
        }
        
        internal static string AllowedAdjustmentLimit {
            get {
                return ResourceManager.GetString("AllowedAdjustmentLimit", resourceCulture);
            }
        }
        
        internal static string AllowedToleranceLimit {
            get {
                return ResourceManager.GetString("AllowedToleranceLimit", resourceCulture);
            }
        }
        
        internal static string AllUsersUnlocked {
            get {
                return ResourceManager.GetString("AllUsersUnlocked", resourceCulture);
            }
        }
        
        internal static string AnalysisDate {
            get {
                return ResourceManager.GetString("AnalysisDate", resourceCulture);
            }
        }
        
        internal static string AndNotInRange {
            get {
                return ResourceManager.GetString("AndNotInRange", resourceCulture);
            }
        }
        
        internal static string AndO2Reading {
            get {
                return ResourceManager.GetString("AndO2Reading", resourceCulture);
            }
        }
        
        internal static string AreYouSure {
            get {
                return ResourceManager.GetString("AreYouSure", resourceCulture);
            }
        }
        
        internal static string AtmosphericPressure {
            get {
                return ResourceManager.GetString("AtmosphericPressure", resourceCulture);
            }
        }
        
        internal static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        internal static string AutoCalibrationSettings {
            get {
                return ResourceManager.GetString("AutoCalibrationSettings", resourceCulture);
            }
        }
        
        internal static string AutoGenAdjustingReport {
            get {
                return ResourceManager.GetString("AutoGenAdjustingReport", resourceCulture);
            }
        }
        
        internal static string AutoGeneratedAdjustingReport {
            get {
                return ResourceManager.GetString("AutoGeneratedAdjustingReport", resourceCulture);
            }
        }
        
        internal static string AutoLockOfMeasurements {
            get {
                return ResourceManager.GetString("AutoLockOfMeasurements", resourceCulture);
            }
        }
        
        internal static string AutoLoginOperator {
            get {
                return ResourceManager.GetString("AutoLoginOperator", resourceCulture);
            }
        }
        
        internal static string AverageValue {
            get {
                return ResourceManager.GetString("AverageValue", resourceCulture);
            }
        }
        
        internal static string BatteryNeedsReplacing {
            get {
                return ResourceManager.GetString("BatteryNeedsReplacing", resourceCulture);
            }
        }
        
        internal static string Blister {
            get {
                return ResourceManager.GetString("Blister", resourceCulture);
            }
        }
        
        internal static string BlisterCriteria {
            get {
                return ResourceManager.GetString("BlisterCriteria", resourceCulture);
            }
        }
        
        internal static string BlisterProductDatabaseList {
            get {
                return ResourceManager.GetString("BlisterProductDatabaseList", resourceCulture);
            }
        }
        
        internal static string BlisterReplaced {
            get {
                return ResourceManager.GetString("BlisterReplaced", resourceCulture);
            }
        }
        
        internal static string BlockedUsers {
            get {
                return ResourceManager.GetString("BlockedUsers", resourceCulture);
            }
        }
        
        internal static string Cal {
            get {
                return ResourceManager.GetString("Cal", resourceCulture);
            }
        }
        
        internal static string CalculatedPressure {
            get {
                return ResourceManager.GetString("CalculatedPressure", resourceCulture);
            }
        }
        
        internal static string CalculatedTemperature {
            get {
                return ResourceManager.GetString("CalculatedTemperature", resourceCulture);
            }
        }
        
        internal static string Calibrate {
            get {
                return ResourceManager.GetString("Calibrate", resourceCulture);
            }
        }
        
        internal static string CalibratingSpanAfter {
            get {
                return ResourceManager.GetString("CalibratingSpanAfter", resourceCulture);
            }
        }
        
        internal static string CalibratingZeroAfter {
            get {
                return ResourceManager.GetString("CalibratingZeroAfter", resourceCulture);
            }
        }
        
        internal static string CalibrationAmplitudesDifference {
            get {
                return ResourceManager.GetString("CalibrationAmplitudesDifference", resourceCulture);
            }
        }
        
        internal static string CalibrationError {
            get {
                return ResourceManager.GetString("CalibrationError", resourceCulture);
            }
        }
        
        internal static string CalibrationPhasesDifference {
            get {
                return ResourceManager.GetString("CalibrationPhasesDifference", resourceCulture);
            }
        }
        
        internal static string CalibrationRange {
            get {
                return ResourceManager.GetString("CalibrationRange", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CannotAdjustSpan {
            get {
                return ResourceManager.GetString("CannotAdjustSpan", resourceCulture);
            }
        }
        
        internal static string CannotAdjustZero {
            get {
                return ResourceManager.GetString("CannotAdjustZero", resourceCulture);
            }
        }
        
        internal static string CannotCreateManualCalDB {
            get {
                return ResourceManager.GetString("CannotCreateManualCalDB", resourceCulture);
            }
        }
        
        internal static string CantFindDB {
            get {
                return ResourceManager.GetString("CantFindDB", resourceCulture);
            }
        }
        
        internal static string CantLoadSettings {
            get {
                return ResourceManager.GetString("CantLoadSettings", resourceCulture);
            }
        }
        
        internal static string CantReadMatrix {
            get {
                return ResourceManager.GetString("CantReadMatrix", resourceCulture);
            }
        }
        
        internal static string CantSaveMatrix {
            get {
                return ResourceManager.GetString("CantSaveMatrix", resourceCulture);
            }
        }
        
        internal static string CartridgeInserted {
            get {
                return ResourceManager.GetString("CartridgeInserted", resourceCulture);
            }
        }
        
        internal static string CartridgeMissing {
            get {
                return ResourceManager.GetString("CartridgeMissing", resourceCulture);
            }
        }
        
        internal static string CartridgeReading {
            get {
                return ResourceManager.GetString("CartridgeReading", resourceCulture);
            }
        }
        
        internal static string CartridgeRemoved {
            get {
                return ResourceManager.GetString("CartridgeRemoved", resourceCulture);
            }
        }
        
        internal static string CartridgeWasRemoved {
            get {
                return ResourceManager.GetString("CartridgeWasRemoved", resourceCulture);
            }
        }
        
        internal static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        internal static string ChangeBlister {
            get {
                return ResourceManager.GetString("ChangeBlister", resourceCulture);
            }
        }
        
        internal static string ChangeCartridge {
            get {
                return ResourceManager.GetString("ChangeCartridge", resourceCulture);
            }
        }
        
        internal static string ChangeO2Sensor {
            get {
                return ResourceManager.GetString("ChangeO2Sensor", resourceCulture);
            }
        }
        
        internal static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        internal static string ChangesSavedSuccessfully {
            get {
                return ResourceManager.GetString("ChangesSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Check {
            get {
                return ResourceManager.GetString("Check", resourceCulture);
            }
        }
        
        internal static string CheckPasswordAgain {
            get {
                return ResourceManager.GetString("CheckPasswordAgain", resourceCulture);
            }
        }
        
        internal static string CheckPasswordsAgain {
            get {
                return ResourceManager.GetString("CheckPasswordsAgain", resourceCulture);
            }
        }
        
        internal static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        internal static string ClearSD {
            get {
                return ResourceManager.GetString("ClearSD", resourceCulture);
            }
        }
        
        internal static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        internal static string CompletedIn {
            get {
                return ResourceManager.GetString("CompletedIn", resourceCulture);
            }
        }
        
        internal static string ConnectOrAdjustSensor {
            get {
                return ResourceManager.GetString("ConnectOrAdjustSensor", resourceCulture);
            }
        }
        
        internal static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }
        
        internal static string ContactAdministrator {
            get {
                return ResourceManager.GetString("ContactAdministrator", resourceCulture);
            }
        }
        
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        internal static string ContinueWithSpan {
            get {
                return ResourceManager.GetString("ContinueWithSpan", resourceCulture);
            }
        }
        
        internal static string ControlNumber {
            get {
                return ResourceManager.GetString("ControlNumber", resourceCulture);
            }
        }
        
        internal static string ControlParameter {
            get {
                return ResourceManager.GetString("ControlParameter", resourceCulture);
            }
        }
        
        internal static string CopyingCanceled {
            get {
                return ResourceManager.GetString("CopyingCanceled", resourceCulture);
            }
        }
        
        internal static string CopyingUSBError {
            get {
                return ResourceManager.GetString("CopyingUSBError", resourceCulture);
            }
        }
        
        internal static string CopyToUSB {
            get {
                return ResourceManager.GetString("CopyToUSB", resourceCulture);
            }
        }
        
        internal static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        internal static string CurrentLength {
            get {
                return ResourceManager.GetString("CurrentLength", resourceCulture);
            }
        }
        
        internal static string CurrentOffset {
            get {
                return ResourceManager.GetString("CurrentOffset", resourceCulture);
            }
        }
        
        internal static string CurrentPressure {
            get {
                return ResourceManager.GetString("CurrentPressure", resourceCulture);
            }
        }
        
        internal static string CurrentTemperature {
            get {
                return ResourceManager.GetString("CurrentTemperature", resourceCulture);
            }
        }
        
        internal static string CurrentTime {
            get {
                return ResourceManager.GetString("CurrentTime", resourceCulture);
            }
        }
        
        internal static string DataCopiedSuccessful {
            get {
                return ResourceManager.GetString("DataCopiedSuccessful", resourceCulture);
            }
        }
        
        internal static string DateStamp {
            get {
                return ResourceManager.GetString("DateStamp", resourceCulture);
            }
        }
        
        internal static string DateTimeNotValid {
            get {
                return ResourceManager.GetString("DateTimeNotValid", resourceCulture);
            }
        }
        
        internal static string DBerror {
            get {
                return ResourceManager.GetString("DBerror", resourceCulture);
            }
        }
        
        internal static string DecimalPlaces {
            get {
                return ResourceManager.GetString("DecimalPlaces", resourceCulture);
            }
        }
        
        internal static string DefaultUserRightsMatrix {
            get {
                return ResourceManager.GetString("DefaultUserRightsMatrix", resourceCulture);
            }
        }
        
        internal static string DeleteProduct {
            get {
                return ResourceManager.GetString("DeleteProduct", resourceCulture);
            }
        }
        
        internal static string DeleteUser {
            get {
                return ResourceManager.GetString("DeleteUser", resourceCulture);
            }
        }
        
        internal static string DeleteUsersDB {
            get {
                return ResourceManager.GetString("DeleteUsersDB", resourceCulture);
            }
        }
        
        internal static string DeviationBeforeAdjustment {
            get {
                return ResourceManager.GetString("DeviationBeforeAdjustment", resourceCulture);
            }
        }
        
        internal static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }
        
        internal static string DeviceInfo {
            get {
                return ResourceManager.GetString("DeviceInfo", resourceCulture);
            }
        }
        
        internal static string DidYouReplaceSensor {
            get {
                return ResourceManager.GetString("DidYouReplaceSensor", resourceCulture);
            }
        }
        
        internal static string DoYouWantToPrintCompleteProductList {
            get {
                return ResourceManager.GetString("DoYouWantToPrintCompleteProductList", resourceCulture);
            }
        }
        
        internal static string DoYouWantToSaveChanges {
            get {
                return ResourceManager.GetString("DoYouWantToSaveChanges", resourceCulture);
            }
        }
        
        internal static string Dry {
            get {
                return ResourceManager.GetString("Dry", resourceCulture);
            }
        }
        
        internal static string EditReportsHeader {
            get {
                return ResourceManager.GetString("EditReportsHeader", resourceCulture);
            }
        }
        
        internal static string EndCheck {
            get {
                return ResourceManager.GetString("EndCheck", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ErrorPhaseSignal {
            get {
                return ResourceManager.GetString("ErrorPhaseSignal", resourceCulture);
            }
        }
        
        internal static string ErrorSavingLoginSettings {
            get {
                return ResourceManager.GetString("ErrorSavingLoginSettings", resourceCulture);
            }
        }
        
        internal static string ExecutingMeasurements {
            get {
                return ResourceManager.GetString("ExecutingMeasurements", resourceCulture);
            }
        }
        
        internal static string FactoryDefault {
            get {
                return ResourceManager.GetString("FactoryDefault", resourceCulture);
            }
        }
        
        internal static string FactoryDefaults {
            get {
                return ResourceManager.GetString("FactoryDefaults", resourceCulture);
            }
        }
        
        internal static string FactoryDefaultsCanceled {
            get {
                return ResourceManager.GetString("FactoryDefaultsCanceled", resourceCulture);
            }
        }
        
        internal static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        internal static string FillAllFields {
            get {
                return ResourceManager.GetString("FillAllFields", resourceCulture);
            }
        }
        
        internal static string FinalProductCode {
            get {
                return ResourceManager.GetString("FinalProductCode", resourceCulture);
            }
        }
        
        internal static string FinalProductName {
            get {
                return ResourceManager.GetString("FinalProductName", resourceCulture);
            }
        }
        
        internal static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        internal static string FirmwareUpgrade {
            get {
                return ResourceManager.GetString("FirmwareUpgrade", resourceCulture);
            }
        }
        
        internal static string FirstCheck {
            get {
                return ResourceManager.GetString("FirstCheck", resourceCulture);
            }
        }
        
        internal static string FirstCheckStart {
            get {
                return ResourceManager.GetString("FirstCheckStart", resourceCulture);
            }
        }
        
        internal static string ForMoreInformationVisit {
            get {
                return ResourceManager.GetString("ForMoreInformationVisit", resourceCulture);
            }
        }
        
        internal static string FPcode {
            get {
                return ResourceManager.GetString("FPcode", resourceCulture);
            }
        }
        
        internal static string FPname {
            get {
                return ResourceManager.GetString("FPname", resourceCulture);
            }
        }
        
        internal static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        internal static string GeneratingPdfReport {
            get {
                return ResourceManager.GetString("GeneratingPdfReport", resourceCulture);
            }
        }
        
        internal static string HideInactiveButtons {
            get {
                return ResourceManager.GetString("HideInactiveButtons", resourceCulture);
            }
        }
        
        internal static string HourHas59Minutes {
            get {
                return ResourceManager.GetString("HourHas59Minutes", resourceCulture);
            }
        }
        
        internal static string Humid {
            get {
                return ResourceManager.GetString("Humid", resourceCulture);
            }
        }
        
        internal static string IfDontUseEnterZero {
            get {
                return ResourceManager.GetString("IfDontUseEnterZero", resourceCulture);
            }
        }
        
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        internal static string InsertFinalProductCode {
            get {
                return ResourceManager.GetString("InsertFinalProductCode", resourceCulture);
            }
        }
        
        internal static string InsertManuallly {
            get {
                return ResourceManager.GetString("InsertManuallly", resourceCulture);
            }
        }
        
        internal static string InsertNewBlister {
            get {
                return ResourceManager.GetString("InsertNewBlister", resourceCulture);
            }
        }
        
        internal static string InsertNewLength {
            get {
                return ResourceManager.GetString("InsertNewLength", resourceCulture);
            }
        }
        
        internal static string InsertNewProductManually {
            get {
                return ResourceManager.GetString("InsertNewProductManually", resourceCulture);
            }
        }
        
        internal static string InsertValuesFromCurrentO2FIP {
            get {
                return ResourceManager.GetString("InsertValuesFromCurrentO2FIP", resourceCulture);
            }
        }
        
        internal static string Instrument {
            get {
                return ResourceManager.GetString("Instrument", resourceCulture);
            }
        }
        
        internal static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        internal static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        internal static string InvalidInputData {
            get {
                return ResourceManager.GetString("InvalidInputData", resourceCulture);
            }
        }
        
        internal static string InventoryNo {
            get {
                return ResourceManager.GetString("InventoryNo", resourceCulture);
            }
        }
        
        internal static string IQOQRemote {
            get {
                return ResourceManager.GetString("IQOQRemote", resourceCulture);
            }
        }
        
        internal static string IsNewLength {
            get {
                return ResourceManager.GetString("IsNewLength", resourceCulture);
            }
        }
        
        internal static string IsUSBinserted {
            get {
                return ResourceManager.GetString("IsUSBinserted", resourceCulture);
            }
        }
        
        internal static string LanguageChangedSuccessfully {
            get {
                return ResourceManager.GetString("LanguageChangedSuccessfully", resourceCulture);
            }
        }
        
        internal static string LastCalibrationUnSuccesfull {
            get {
                return ResourceManager.GetString("LastCalibrationUnSuccesfull", resourceCulture);
            }
        }
        
        internal static string LastChange {
            get {
                return ResourceManager.GetString("LastChange", resourceCulture);
            }
        }
        
        internal static string LastO2SensorCalibration {
            get {
                return ResourceManager.GetString("LastO2SensorCalibration", resourceCulture);
            }
        }
        
        internal static string LengthCalibration {
            get {
                return ResourceManager.GetString("LengthCalibration", resourceCulture);
            }
        }
        
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string LoginSessionExpirationInterval {
            get {
                return ResourceManager.GetString("LoginSessionExpirationInterval", resourceCulture);
            }
        }
        
        internal static string LoginSettings {
            get {
                return ResourceManager.GetString("LoginSettings", resourceCulture);
            }
        }
        
        internal static string LoginSettingsUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("LoginSettingsUpdatedSuccessfully", resourceCulture);
            }
        }
        
        internal static string LogOut {
            get {
                return ResourceManager.GetString("LogOut", resourceCulture);
            }
        }
        
        internal static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        internal static string ManualAdjustment {
            get {
                return ResourceManager.GetString("ManualAdjustment", resourceCulture);
            }
        }
        
        internal static string ManualAdjustmentCompleted {
            get {
                return ResourceManager.GetString("ManualAdjustmentCompleted", resourceCulture);
            }
        }
        
        internal static string ManualCalibration {
            get {
                return ResourceManager.GetString("ManualCalibration", resourceCulture);
            }
        }
        
        internal static string Matrix {
            get {
                return ResourceManager.GetString("Matrix", resourceCulture);
            }
        }
        
        internal static string MatrixSaved {
            get {
                return ResourceManager.GetString("MatrixSaved", resourceCulture);
            }
        }
        
        internal static string MaxAverageInBlister {
            get {
                return ResourceManager.GetString("MaxAverageInBlister", resourceCulture);
            }
        }
        
        internal static string MaxConcentrationInPocket {
            get {
                return ResourceManager.GetString("MaxConcentrationInPocket", resourceCulture);
            }
        }
        
        internal static string MaxDifferenceIs {
            get {
                return ResourceManager.GetString("MaxDifferenceIs", resourceCulture);
            }
        }
        
        internal static string MaximumValue {
            get {
                return ResourceManager.GetString("MaximumValue", resourceCulture);
            }
        }
        
        internal static string MaxLoginAttempts {
            get {
                return ResourceManager.GetString("MaxLoginAttempts", resourceCulture);
            }
        }
        
        internal static string Measured {
            get {
                return ResourceManager.GetString("Measured", resourceCulture);
            }
        }
        
        internal static string MeasuredPhase {
            get {
                return ResourceManager.GetString("MeasuredPhase", resourceCulture);
            }
        }
        
        internal static string MeasurementEvaluation {
            get {
                return ResourceManager.GetString("MeasurementEvaluation", resourceCulture);
            }
        }
        
        internal static string MeasurementReport {
            get {
                return ResourceManager.GetString("MeasurementReport", resourceCulture);
            }
        }
        
        internal static string MeasurementResults {
            get {
                return ResourceManager.GetString("MeasurementResults", resourceCulture);
            }
        }
        
        internal static string Measurements {
            get {
                return ResourceManager.GetString("Measurements", resourceCulture);
            }
        }
        
        internal static string MeasurementsAreDisabled {
            get {
                return ResourceManager.GetString("MeasurementsAreDisabled", resourceCulture);
            }
        }
        
        internal static string MeasurementsCanceled {
            get {
                return ResourceManager.GetString("MeasurementsCanceled", resourceCulture);
            }
        }
        
        internal static string MeasurementsCounter {
            get {
                return ResourceManager.GetString("MeasurementsCounter", resourceCulture);
            }
        }
        
        internal static string MeasurementsCounterCurrentSensor {
            get {
                return ResourceManager.GetString("MeasurementsCounterCurrentSensor", resourceCulture);
            }
        }
        
        internal static string MeasurementsFinished {
            get {
                return ResourceManager.GetString("MeasurementsFinished", resourceCulture);
            }
        }
        
        internal static string MeasurementStartTime {
            get {
                return ResourceManager.GetString("MeasurementStartTime", resourceCulture);
            }
        }
        
        internal static string MeasurementSystemError {
            get {
                return ResourceManager.GetString("MeasurementSystemError", resourceCulture);
            }
        }
        
        internal static string MinimumValue {
            get {
                return ResourceManager.GetString("MinimumValue", resourceCulture);
            }
        }
        
        internal static string MissingCartridgeInformation {
            get {
                return ResourceManager.GetString("MissingCartridgeInformation", resourceCulture);
            }
        }
        
        internal static string MissingInputData {
            get {
                return ResourceManager.GetString("MissingInputData", resourceCulture);
            }
        }
        
        internal static string MissingLength {
            get {
                return ResourceManager.GetString("MissingLength", resourceCulture);
            }
        }
        
        internal static string MissingMatrix {
            get {
                return ResourceManager.GetString("MissingMatrix", resourceCulture);
            }
        }
        
        internal static string MissingValues {
            get {
                return ResourceManager.GetString("MissingValues", resourceCulture);
            }
        }
        
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        internal static string Motors {
            get {
                return ResourceManager.GetString("Motors", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NewFileNameIs {
            get {
                return ResourceManager.GetString("NewFileNameIs", resourceCulture);
            }
        }
        
        internal static string NewLength {
            get {
                return ResourceManager.GetString("NewLength", resourceCulture);
            }
        }
        
        internal static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        internal static string NewProductAddedSuccessfully {
            get {
                return ResourceManager.GetString("NewProductAddedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NoBlisterPerStage {
            get {
                return ResourceManager.GetString("NoBlisterPerStage", resourceCulture);
            }
        }
        
        internal static string NoBlisterPerStagePrint {
            get {
                return ResourceManager.GetString("NoBlisterPerStagePrint", resourceCulture);
            }
        }
        
        internal static string NoCartridgeDetected {
            get {
                return ResourceManager.GetString("NoCartridgeDetected", resourceCulture);
            }
        }
        
        internal static string NoFileFound {
            get {
                return ResourceManager.GetString("NoFileFound", resourceCulture);
            }
        }
        
        internal static string NoMatrixFound {
            get {
                return ResourceManager.GetString("NoMatrixFound", resourceCulture);
            }
        }
        
        internal static string NoResultUnderEnteredCode {
            get {
                return ResourceManager.GetString("NoResultUnderEnteredCode", resourceCulture);
            }
        }
        
        internal static string NotAcceptable {
            get {
                return ResourceManager.GetString("NotAcceptable", resourceCulture);
            }
        }
        
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        internal static string NumberNotValid {
            get {
                return ResourceManager.GetString("NumberNotValid", resourceCulture);
            }
        }
        
        internal static string NumberTooLarge {
            get {
                return ResourceManager.GetString("NumberTooLarge", resourceCulture);
            }
        }
        
        internal static string NumberTooLong {
            get {
                return ResourceManager.GetString("NumberTooLong", resourceCulture);
            }
        }
        
        internal static string O2Conentration {
            get {
                return ResourceManager.GetString("O2Conentration", resourceCulture);
            }
        }
        
        internal static string O2Error {
            get {
                return ResourceManager.GetString("O2Error", resourceCulture);
            }
        }
        
        internal static string O2NotInRange {
            get {
                return ResourceManager.GetString("O2NotInRange", resourceCulture);
            }
        }
        
        internal static string O2SensorCalibrationInfo {
            get {
                return ResourceManager.GetString("O2SensorCalibrationInfo", resourceCulture);
            }
        }
        
        internal static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        internal static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        internal static string or {
            get {
                return ResourceManager.GetString("or", resourceCulture);
            }
        }
        
        internal static string OtherSettings {
            get {
                return ResourceManager.GetString("OtherSettings", resourceCulture);
            }
        }
        
        internal static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        internal static string PasswordCantBeTheSame {
            get {
                return ResourceManager.GetString("PasswordCantBeTheSame", resourceCulture);
            }
        }
        
        internal static string PasswordChanged {
            get {
                return ResourceManager.GetString("PasswordChanged", resourceCulture);
            }
        }
        
        internal static string PasswordExpired {
            get {
                return ResourceManager.GetString("PasswordExpired", resourceCulture);
            }
        }
        
        internal static string PasswordNotValid {
            get {
                return ResourceManager.GetString("PasswordNotValid", resourceCulture);
            }
        }
        
        internal static string PasswordStrength {
            get {
                return ResourceManager.GetString("PasswordStrength", resourceCulture);
            }
        }
        
        internal static string PasswordTooWeak {
            get {
                return ResourceManager.GetString("PasswordTooWeak", resourceCulture);
            }
        }
        
        internal static string PathDoesntExist {
            get {
                return ResourceManager.GetString("PathDoesntExist", resourceCulture);
            }
        }
        
        internal static string PerformSensorAdjustment {
            get {
                return ResourceManager.GetString("PerformSensorAdjustment", resourceCulture);
            }
        }
        
        internal static string PhaseMustBe {
            get {
                return ResourceManager.GetString("PhaseMustBe", resourceCulture);
            }
        }
        
        internal static string PhaseNotInRange {
            get {
                return ResourceManager.GetString("PhaseNotInRange", resourceCulture);
            }
        }
        
        internal static string PhaseSignal {
            get {
                return ResourceManager.GetString("PhaseSignal", resourceCulture);
            }
        }
        
        internal static string PleaseFillAllInputFields {
            get {
                return ResourceManager.GetString("PleaseFillAllInputFields", resourceCulture);
            }
        }
        
        internal static string PleaseInsertCartridge {
            get {
                return ResourceManager.GetString("PleaseInsertCartridge", resourceCulture);
            }
        }
        
        internal static string PleaseWaitForCartridgeReading {
            get {
                return ResourceManager.GetString("PleaseWaitForCartridgeReading", resourceCulture);
            }
        }
        
        internal static string Pocket {
            get {
                return ResourceManager.GetString("Pocket", resourceCulture);
            }
        }
        
        internal static string PocketCriteria {
            get {
                return ResourceManager.GetString("PocketCriteria", resourceCulture);
            }
        }
        
        internal static string PocketCriteriaPrint {
            get {
                return ResourceManager.GetString("PocketCriteriaPrint", resourceCulture);
            }
        }
        
        internal static string PressureCalibration {
            get {
                return ResourceManager.GetString("PressureCalibration", resourceCulture);
            }
        }
        
        internal static string PressureSensorCalibrated {
            get {
                return ResourceManager.GetString("PressureSensorCalibrated", resourceCulture);
            }
        }
        
        internal static string PressureSensorNotCalibrated {
            get {
                return ResourceManager.GetString("PressureSensorNotCalibrated", resourceCulture);
            }
        }
        
        internal static string PreventedOverwriting {
            get {
                return ResourceManager.GetString("PreventedOverwriting", resourceCulture);
            }
        }
        
        internal static string PreviewAndPrintCalReports {
            get {
                return ResourceManager.GetString("PreviewAndPrintCalReports", resourceCulture);
            }
        }
        
        internal static string PreviewAndPrintReports {
            get {
                return ResourceManager.GetString("PreviewAndPrintReports", resourceCulture);
            }
        }
        
        internal static string PreviewCalibrationReport {
            get {
                return ResourceManager.GetString("PreviewCalibrationReport", resourceCulture);
            }
        }
        
        internal static string PreviewMeasurementReport {
            get {
                return ResourceManager.GetString("PreviewMeasurementReport", resourceCulture);
            }
        }
        
        internal static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        internal static string PrintCalibrationReport {
            get {
                return ResourceManager.GetString("PrintCalibrationReport", resourceCulture);
            }
        }
        
        internal static string PrinterNotFound {
            get {
                return ResourceManager.GetString("PrinterNotFound", resourceCulture);
            }
        }
        
        internal static string PrintingReports {
            get {
                return ResourceManager.GetString("PrintingReports", resourceCulture);
            }
        }
        
        internal static string PrintLockedUsers {
            get {
                return ResourceManager.GetString("PrintLockedUsers", resourceCulture);
            }
        }
        
        internal static string PrintProductList {
            get {
                return ResourceManager.GetString("PrintProductList", resourceCulture);
            }
        }
        
        internal static string PrintReport {
            get {
                return ResourceManager.GetString("PrintReport", resourceCulture);
            }
        }
        
        internal static string PrintUserList {
            get {
                return ResourceManager.GetString("PrintUserList", resourceCulture);
            }
        }
        
        internal static string ProductCodeAlreadyExists {
            get {
                return ResourceManager.GetString("ProductCodeAlreadyExists", resourceCulture);
            }
        }
        
        internal static string ProductDeleted {
            get {
                return ResourceManager.GetString("ProductDeleted", resourceCulture);
            }
        }
        
        internal static string ProgramName {
            get {
                return ResourceManager.GetString("ProgramName", resourceCulture);
            }
        }
        
        internal static string ReferenceConcentrations {
            get {
                return ResourceManager.GetString("ReferenceConcentrations", resourceCulture);
            }
        }
        
        internal static string ReferencePressure {
            get {
                return ResourceManager.GetString("ReferencePressure", resourceCulture);
            }
        }
        
        internal static string ReferenceTemperature {
            get {
                return ResourceManager.GetString("ReferenceTemperature", resourceCulture);
            }
        }
        
        internal static string ReferenceTestPointDifference {
            get {
                return ResourceManager.GetString("ReferenceTestPointDifference", resourceCulture);
            }
        }
        
        internal static string RemainingAttempts {
            get {
                return ResourceManager.GetString("RemainingAttempts", resourceCulture);
            }
        }
        
        internal static string RepeatPassword {
            get {
                return ResourceManager.GetString("RepeatPassword", resourceCulture);
            }
        }
        
        internal static string ReplaceAndAdjust {
            get {
                return ResourceManager.GetString("ReplaceAndAdjust", resourceCulture);
            }
        }
        
        internal static string ReportHeader {
            get {
                return ResourceManager.GetString("ReportHeader", resourceCulture);
            }
        }
        
        internal static string ReportSavedSuccessfully {
            get {
                return ResourceManager.GetString("ReportSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string RestartDevice {
            get {
                return ResourceManager.GetString("RestartDevice", resourceCulture);
            }
        }
        
        internal static string RestartRequired {
            get {
                return ResourceManager.GetString("RestartRequired", resourceCulture);
            }
        }
        
        internal static string ReturnSettingsToFactoryDefault {
            get {
                return ResourceManager.GetString("ReturnSettingsToFactoryDefault", resourceCulture);
            }
        }
        
        internal static string SaleSupport {
            get {
                return ResourceManager.GetString("SaleSupport", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        internal static string SaveDirectoryNotFound {
            get {
                return ResourceManager.GetString("SaveDirectoryNotFound", resourceCulture);
            }
        }
        
        internal static string SavingCompleted {
            get {
                return ResourceManager.GetString("SavingCompleted", resourceCulture);
            }
        }
        
        internal static string SDcleanCanceled {
            get {
                return ResourceManager.GetString("SDcleanCanceled", resourceCulture);
            }
        }
        
        internal static string SDcleanCompleted {
            get {
                return ResourceManager.GetString("SDcleanCompleted", resourceCulture);
            }
        }
        
        internal static string SDcleanFailed {
            get {
                return ResourceManager.GetString("SDcleanFailed", resourceCulture);
            }
        }
        
        internal static string SearchCompleted {
            get {
                return ResourceManager.GetString("SearchCompleted", resourceCulture);
            }
        }
        
        internal static string SearchSuccessful {
            get {
                return ResourceManager.GetString("SearchSuccessful", resourceCulture);
            }
        }
        
        internal static string Sec {
            get {
                return ResourceManager.GetString("Sec", resourceCulture);
            }
        }
        
        internal static string SecondCheck {
            get {
                return ResourceManager.GetString("SecondCheck", resourceCulture);
            }
        }
        
        internal static string SecondCheckStart {
            get {
                return ResourceManager.GetString("SecondCheckStart", resourceCulture);
            }
        }
        
        internal static string SelectLanguage {
            get {
                return ResourceManager.GetString("SelectLanguage", resourceCulture);
            }
        }
        
        internal static string SelectMeasurementMethod {
            get {
                return ResourceManager.GetString("SelectMeasurementMethod", resourceCulture);
            }
        }
        
        internal static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        internal static string SensorAtBoundary {
            get {
                return ResourceManager.GetString("SensorAtBoundary", resourceCulture);
            }
        }
        
        internal static string SensorCheck {
            get {
                return ResourceManager.GetString("SensorCheck", resourceCulture);
            }
        }
        
        internal static string SensorMayBeBroken {
            get {
                return ResourceManager.GetString("SensorMayBeBroken", resourceCulture);
            }
        }
        
        internal static string SensorMeetsAllConditions {
            get {
                return ResourceManager.GetString("SensorMeetsAllConditions", resourceCulture);
            }
        }
        
        internal static string SensorNoLongerCorrespondsToConditions {
            get {
                return ResourceManager.GetString("SensorNoLongerCorrespondsToConditions", resourceCulture);
            }
        }
        
        internal static string SensorReadingHigh {
            get {
                return ResourceManager.GetString("SensorReadingHigh", resourceCulture);
            }
        }
        
        internal static string SensorReplaced {
            get {
                return ResourceManager.GetString("SensorReplaced", resourceCulture);
            }
        }
        
        internal static string SensorValidationSettings {
            get {
                return ResourceManager.GetString("SensorValidationSettings", resourceCulture);
            }
        }
        
        internal static string SerialMeasurements {
            get {
                return ResourceManager.GetString("SerialMeasurements", resourceCulture);
            }
        }
        
        internal static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        internal static string SetDateTime {
            get {
                return ResourceManager.GetString("SetDateTime", resourceCulture);
            }
        }
        
        internal static string SetLanguage {
            get {
                return ResourceManager.GetString("SetLanguage", resourceCulture);
            }
        }
        
        internal static string SetTcomp {
            get {
                return ResourceManager.GetString("SetTcomp", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string SettingsAndDataStorage {
            get {
                return ResourceManager.GetString("SettingsAndDataStorage", resourceCulture);
            }
        }
        
        internal static string SettingsRestoredToFactoryDefaults {
            get {
                return ResourceManager.GetString("SettingsRestoredToFactoryDefaults", resourceCulture);
            }
        }
        
        internal static string SignedInUser {
            get {
                return ResourceManager.GetString("SignedInUser", resourceCulture);
            }
        }
        
        internal static string SingleMeasurements {
            get {
                return ResourceManager.GetString("SingleMeasurements", resourceCulture);
            }
        }
        
        internal static string SourceDirectoryDoesntExist {
            get {
                return ResourceManager.GetString("SourceDirectoryDoesntExist", resourceCulture);
            }
        }
        
        internal static string SpanAdjusted {
            get {
                return ResourceManager.GetString("SpanAdjusted", resourceCulture);
            }
        }
        
        internal static string SpanCorrectedFrom {
            get {
                return ResourceManager.GetString("SpanCorrectedFrom", resourceCulture);
            }
        }
        
        internal static string SpanGas {
            get {
                return ResourceManager.GetString("SpanGas", resourceCulture);
            }
        }
        
        internal static string SpanOutOfRange {
            get {
                return ResourceManager.GetString("SpanOutOfRange", resourceCulture);
            }
        }
        
        internal static string SpanPhaseNotInRange {
            get {
                return ResourceManager.GetString("SpanPhaseNotInRange", resourceCulture);
            }
        }
        
        internal static string Stage {
            get {
                return ResourceManager.GetString("Stage", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartingCalibration {
            get {
                return ResourceManager.GetString("StartingCalibration", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string Successful {
            get {
                return ResourceManager.GetString("Successful", resourceCulture);
            }
        }
        
        internal static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        internal static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        internal static string SystemSettings {
            get {
                return ResourceManager.GetString("SystemSettings", resourceCulture);
            }
        }
        
        internal static string TCompensationSet {
            get {
                return ResourceManager.GetString("TCompensationSet", resourceCulture);
            }
        }
        
        internal static string TechnicalSupport {
            get {
                return ResourceManager.GetString("TechnicalSupport", resourceCulture);
            }
        }
        
        internal static string Technician {
            get {
                return ResourceManager.GetString("Technician", resourceCulture);
            }
        }
        
        internal static string Technologist {
            get {
                return ResourceManager.GetString("Technologist", resourceCulture);
            }
        }
        
        internal static string TelephoneNo {
            get {
                return ResourceManager.GetString("TelephoneNo", resourceCulture);
            }
        }
        
        internal static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        internal static string TemperatureCalibration {
            get {
                return ResourceManager.GetString("TemperatureCalibration", resourceCulture);
            }
        }
        
        internal static string TemperatureCompensation {
            get {
                return ResourceManager.GetString("TemperatureCompensation", resourceCulture);
            }
        }
        
        internal static string TemperatureSensorCalibrated {
            get {
                return ResourceManager.GetString("TemperatureSensorCalibrated", resourceCulture);
            }
        }
        
        internal static string TemperatureSensorNotCalibrated {
            get {
                return ResourceManager.GetString("TemperatureSensorNotCalibrated", resourceCulture);
            }
        }
        
        internal static string ThereAreNoLockedUsers {
            get {
                return ResourceManager.GetString("ThereAreNoLockedUsers", resourceCulture);
            }
        }
        
        internal static string ThirdCheck {
            get {
                return ResourceManager.GetString("ThirdCheck", resourceCulture);
            }
        }
        
        internal static string ThirdCheckStart {
            get {
                return ResourceManager.GetString("ThirdCheckStart", resourceCulture);
            }
        }
        
        internal static string ThisProductIsNowUpdated {
            get {
                return ResourceManager.GetString("ThisProductIsNowUpdated", resourceCulture);
            }
        }
        
        internal static string ThisUserIsLocked {
            get {
                return ResourceManager.GetString("ThisUserIsLocked", resourceCulture);
            }
        }
        
        internal static string ThisUserIsNowLocked {
            get {
                return ResourceManager.GetString("ThisUserIsNowLocked", resourceCulture);
            }
        }
        
        internal static string TmustBe {
            get {
                return ResourceManager.GetString("TmustBe", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        internal static string Tolerance {
            get {
                return ResourceManager.GetString("Tolerance", resourceCulture);
            }
        }
        
        internal static string TooLarge {
            get {
                return ResourceManager.GetString("TooLarge", resourceCulture);
            }
        }
        
        internal static string TotalMeasurementsCounter {
            get {
                return ResourceManager.GetString("TotalMeasurementsCounter", resourceCulture);
            }
        }
        
        internal static string TryAgain {
            get {
                return ResourceManager.GetString("TryAgain", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string UnderThisCodeCanNotFindProduct {
            get {
                return ResourceManager.GetString("UnderThisCodeCanNotFindProduct", resourceCulture);
            }
        }
        
        internal static string Unlock {
            get {
                return ResourceManager.GetString("Unlock", resourceCulture);
            }
        }
        
        internal static string UnlockAll {
            get {
                return ResourceManager.GetString("UnlockAll", resourceCulture);
            }
        }
        
        internal static string UpdateAutoCalibrationSettings {
            get {
                return ResourceManager.GetString("UpdateAutoCalibrationSettings", resourceCulture);
            }
        }
        
        internal static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }
        
        internal static string UpdateOrAddUser {
            get {
                return ResourceManager.GetString("UpdateOrAddUser", resourceCulture);
            }
        }
        
        internal static string UpdateProduct {
            get {
                return ResourceManager.GetString("UpdateProduct", resourceCulture);
            }
        }
        
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        internal static string UserAdded {
            get {
                return ResourceManager.GetString("UserAdded", resourceCulture);
            }
        }
        
        internal static string UserDBerror {
            get {
                return ResourceManager.GetString("UserDBerror", resourceCulture);
            }
        }
        
        internal static string UserDeleted {
            get {
                return ResourceManager.GetString("UserDeleted", resourceCulture);
            }
        }
        
        internal static string UserExists {
            get {
                return ResourceManager.GetString("UserExists", resourceCulture);
            }
        }
        
        internal static string UserManagement {
            get {
                return ResourceManager.GetString("UserManagement", resourceCulture);
            }
        }
        
        internal static string Username {
            get {
                return ResourceManager.GetString("Username", resourceCulture);
            }
        }
        
        internal static string UsernameNotValid {
            get {
                return ResourceManager.GetString("UsernameNotValid", resourceCulture);
            }
        }
        
        internal static string UserRights {
            get {
                return ResourceManager.GetString("UserRights", resourceCulture);
            }
        }
        
        internal static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        internal static string UserUnlocked {
            get {
                return ResourceManager.GetString("UserUnlocked", resourceCulture);
            }
        }
        
        internal static string UserUpdated {
            get {
                return ResourceManager.GetString("UserUpdated", resourceCulture);
            }
        }
        
        internal static string VerificationFailed {
            get {
                return ResourceManager.GetString("VerificationFailed", resourceCulture);
            }
        }
        
        internal static string VerificationOfPoint {
            get {
                return ResourceManager.GetString("VerificationOfPoint", resourceCulture);
            }
        }
        
        internal static string VerificationOfReference {
            get {
                return ResourceManager.GetString("VerificationOfReference", resourceCulture);
            }
        }
        
        internal static string VerificationSuccessful {
            get {
                return ResourceManager.GetString("VerificationSuccessful", resourceCulture);
            }
        }
        
        internal static string WaitingForDataEntry {
            get {
                return ResourceManager.GetString("WaitingForDataEntry", resourceCulture);
            }
        }
        
        internal static string WaitingPosition {
            get {
                return ResourceManager.GetString("WaitingPosition", resourceCulture);
            }
        }
        
        internal static string WannaClearSDcard {
            get {
                return ResourceManager.GetString("WannaClearSDcard", resourceCulture);
            }
        }
        
        internal static string WannaCopyToUSB {
            get {
                return ResourceManager.GetString("WannaCopyToUSB", resourceCulture);
            }
        }
        
        internal static string WannaDeleteUser {
            get {
                return ResourceManager.GetString("WannaDeleteUser", resourceCulture);
            }
        }
        
        internal static string WannaDeleteUsersDB {
            get {
                return ResourceManager.GetString("WannaDeleteUsersDB", resourceCulture);
            }
        }
        
        internal static string WannaPrintAdjustmentReport {
            get {
                return ResourceManager.GetString("WannaPrintAdjustmentReport", resourceCulture);
            }
        }
        
        internal static string WannaPrintCalibrationReport {
            get {
                return ResourceManager.GetString("WannaPrintCalibrationReport", resourceCulture);
            }
        }
        
        internal static string WannaPrintUserList {
            get {
                return ResourceManager.GetString("WannaPrintUserList", resourceCulture);
            }
        }
        
        internal static string WannaSavePdfReport {
            get {
                return ResourceManager.GetString("WannaSavePdfReport", resourceCulture);
            }
        }
        
        internal static string WannaUpdateOrAddUser {
            get {
                return ResourceManager.GetString("WannaUpdateOrAddUser", resourceCulture);
            }
        }
        
        internal static string WantToAdjustSpanAgain {
            get {
                return ResourceManager.GetString("WantToAdjustSpanAgain", resourceCulture);
            }
        }
        
        internal static string WasSuccessful {
            get {
                return ResourceManager.GetString("WasSuccessful", resourceCulture);
            }
        }
        
        internal static string WrongOldPassword {
            get {
                return ResourceManager.GetString("WrongOldPassword", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        internal static string YouCantPrintReports {
            get {
                return ResourceManager.GetString("YouCantPrintReports", resourceCulture);
            }
        }
        
        internal static string ZeroCorrectedFrom {
            get {
                return ResourceManager.GetString("ZeroCorrectedFrom", resourceCulture);
            }
        }
        
        internal static string ZeroGas {
            get {
                return ResourceManager.GetString("ZeroGas", resourceCulture);
            }
        }
        
        internal static string ZeroPhaseNotInRange {
            get {
                return ResourceManager.GetString("ZeroPhaseNotInRange", resourceCulture);
            }
        }
        
        internal static string ZeroPointAdjusted {
            get {
                return ResourceManager.GetString("ZeroPointAdjusted", resourceCulture);
            }
        }
    }
}
