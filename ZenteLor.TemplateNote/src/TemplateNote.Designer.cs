namespace ZenteLor {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TemplateNote {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TemplateNote() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenteLor.TemplateNote", typeof(TemplateNote).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Absorption_Chiller_Sumary.
        /// </summary>
        public static string Absorption_Chiller_Sumary {
            get {
                return ResourceManager.GetString("Absorption_Chiller_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Agricultural_greenhouse_Sumary.
        /// </summary>
        public static string Agricultural_greenhouse_Sumary {
            get {
                return ResourceManager.GetString("Agricultural_greenhouse_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Agricultural_greenhouse_Sumary_DR.
        /// </summary>
        public static string Agricultural_greenhouse_Sumary_DR {
            get {
                return ResourceManager.GetString("Agricultural_greenhouse_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Agricultural_poultry_Sumary.
        /// </summary>
        public static string Agricultural_poultry_Sumary {
            get {
                return ResourceManager.GetString("Agricultural_poultry_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Agricultural_poultry_Sumary_DR.
        /// </summary>
        public static string Agricultural_poultry_Sumary_DR {
            get {
                return ResourceManager.GetString("Agricultural_poultry_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arena_Hockey_Sumary.
        /// </summary>
        public static string Arena_Hockey_Sumary {
            get {
                return ResourceManager.GetString("Arena_Hockey_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arena_Hockey_Sumary_DR.
        /// </summary>
        public static string Arena_Hockey_Sumary_DR {
            get {
                return ResourceManager.GetString("Arena_Hockey_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Absorption.
        /// </summary>
        public static string C_Absorption {
            get {
                return ResourceManager.GetString("C_Absorption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Education_Elementary_DR.
        /// </summary>
        public static string C_Education_Elementary_DR {
            get {
                return ResourceManager.GetString("C_Education_Elementary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Education_HighSchool_DR.
        /// </summary>
        public static string C_Education_HighSchool_DR {
            get {
                return ResourceManager.GetString("C_Education_HighSchool_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_FireStation_DR.
        /// </summary>
        public static string C_FireStation_DR {
            get {
                return ResourceManager.GetString("C_FireStation_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Healthcare_Clinic_DR.
        /// </summary>
        public static string C_Healthcare_Clinic_DR {
            get {
                return ResourceManager.GetString("C_Healthcare_Clinic_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Healthcare_Hospital_DR.
        /// </summary>
        public static string C_Healthcare_Hospital_DR {
            get {
                return ResourceManager.GetString("C_Healthcare_Hospital_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Lodging_HotelLarge_DR.
        /// </summary>
        public static string C_Lodging_HotelLarge_DR {
            get {
                return ResourceManager.GetString("C_Lodging_HotelLarge_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Lodging_NursingResidentialCare_DR.
        /// </summary>
        public static string C_Lodging_NursingResidentialCare_DR {
            get {
                return ResourceManager.GetString("C_Lodging_NursingResidentialCare_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_OfficeBuilding_OfficeLarge_DR.
        /// </summary>
        public static string C_OfficeBuilding_OfficeLarge_DR {
            get {
                return ResourceManager.GetString("C_OfficeBuilding_OfficeLarge_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_OfficeBuilding_OfficeMedium_DR.
        /// </summary>
        public static string C_OfficeBuilding_OfficeMedium_DR {
            get {
                return ResourceManager.GetString("C_OfficeBuilding_OfficeMedium_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_OfficeBuilding_OfficeSmall_DR.
        /// </summary>
        public static string C_OfficeBuilding_OfficeSmall_DR {
            get {
                return ResourceManager.GetString("C_OfficeBuilding_OfficeSmall_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Other_Laboratory_DR.
        /// </summary>
        public static string C_Other_Laboratory_DR {
            get {
                return ResourceManager.GetString("C_Other_Laboratory_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicBuilding_CommunityCentre_DR.
        /// </summary>
        public static string C_PublicBuilding_CommunityCentre_DR {
            get {
                return ResourceManager.GetString("C_PublicBuilding_CommunityCentre_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicBuilding_ConventionCentre_DR.
        /// </summary>
        public static string C_PublicBuilding_ConventionCentre_DR {
            get {
                return ResourceManager.GetString("C_PublicBuilding_ConventionCentre_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicOrder_CorrectionalFacility.
        /// </summary>
        public static string C_PublicOrder_CorrectionalFacility {
            get {
                return ResourceManager.GetString("C_PublicOrder_CorrectionalFacility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicOrder_CorrectionalFacility_DR.
        /// </summary>
        public static string C_PublicOrder_CorrectionalFacility_DR {
            get {
                return ResourceManager.GetString("C_PublicOrder_CorrectionalFacility_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicOrder_PoliceDetachment.
        /// </summary>
        public static string C_PublicOrder_PoliceDetachment {
            get {
                return ResourceManager.GetString("C_PublicOrder_PoliceDetachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicOrder_PoliceDetachment_DR.
        /// </summary>
        public static string C_PublicOrder_PoliceDetachment_DR {
            get {
                return ResourceManager.GetString("C_PublicOrder_PoliceDetachment_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_PublicOrder_PoliceStation_DR.
        /// </summary>
        public static string C_PublicOrder_PoliceStation_DR {
            get {
                return ResourceManager.GetString("C_PublicOrder_PoliceStation_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_ReligiousBuilding_WorshipFacility_DR.
        /// </summary>
        public static string C_ReligiousBuilding_WorshipFacility_DR {
            get {
                return ResourceManager.GetString("C_ReligiousBuilding_WorshipFacility_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Services_WastewaterTreatmentPlant.
        /// </summary>
        public static string C_Services_WastewaterTreatmentPlant {
            get {
                return ResourceManager.GetString("C_Services_WastewaterTreatmentPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Services_WastewaterTreatmentPlant_DR.
        /// </summary>
        public static string C_Services_WastewaterTreatmentPlant_DR {
            get {
                return ResourceManager.GetString("C_Services_WastewaterTreatmentPlant_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Services_WaterTreatmentPlant.
        /// </summary>
        public static string C_Services_WaterTreatmentPlant {
            get {
                return ResourceManager.GetString("C_Services_WaterTreatmentPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_Services_WaterTreatmentPlant_DR.
        /// </summary>
        public static string C_Services_WaterTreatmentPlant_DR {
            get {
                return ResourceManager.GetString("C_Services_WaterTreatmentPlant_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C_WarehouseConditioned_DR.
        /// </summary>
        public static string C_WarehouseConditioned_DR {
            get {
                return ResourceManager.GetString("C_WarehouseConditioned_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Consulate_Sumary.
        /// </summary>
        public static string Commercial_Consulate_Sumary {
            get {
                return ResourceManager.GetString("Commercial_Consulate_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Consulate_Sumary_DR.
        /// </summary>
        public static string Commercial_Consulate_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_Consulate_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_DataCenter_Large.
        /// </summary>
        public static string Commercial_DataCenter_Large {
            get {
                return ResourceManager.GetString("Commercial_DataCenter_Large", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_DataCenter_Large_80_90.
        /// </summary>
        public static string Commercial_DataCenter_Large_80_90 {
            get {
                return ResourceManager.GetString("Commercial_DataCenter_Large_80_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_DataCenter_Small.
        /// </summary>
        public static string Commercial_DataCenter_Small {
            get {
                return ResourceManager.GetString("Commercial_DataCenter_Small", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_DataCenter_Small_80_90.
        /// </summary>
        public static string Commercial_DataCenter_Small_80_90 {
            get {
                return ResourceManager.GetString("Commercial_DataCenter_Small_80_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Embassy_Office_Building_Sumary.
        /// </summary>
        public static string Commercial_Embassy_Office_Building_Sumary {
            get {
                return ResourceManager.GetString("Commercial_Embassy_Office_Building_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Embassy_Office_Building_Sumary_DR.
        /// </summary>
        public static string Commercial_Embassy_Office_Building_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_Embassy_Office_Building_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Embassy_Residence_Sumary.
        /// </summary>
        public static string Commercial_Embassy_Residence_Sumary {
            get {
                return ResourceManager.GetString("Commercial_Embassy_Residence_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_Embassy_Residence_Sumary_DR.
        /// </summary>
        public static string Commercial_Embassy_Residence_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_Embassy_Residence_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_fullRestaurant_Sumary_DR.
        /// </summary>
        public static string Commercial_fullRestaurant_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_fullRestaurant_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_hotelSmall_Sumary_DR.
        /// </summary>
        public static string Commercial_hotelSmall_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_hotelSmall_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_quickRestaurant_Sumary_DR.
        /// </summary>
        public static string Commercial_quickRestaurant_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_quickRestaurant_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_standAloneRetail_Sumary_DR.
        /// </summary>
        public static string Commercial_standAloneRetail_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_standAloneRetail_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_stripmall_Sumary_DR.
        /// </summary>
        public static string Commercial_stripmall_Sumary_DR {
            get {
                return ResourceManager.GetString("Commercial_stripmall_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commercial_warehouse_Sumary.
        /// </summary>
        public static string Commercial_warehouse_Sumary {
            get {
                return ResourceManager.GetString("Commercial_warehouse_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Community_Centre_Sumary.
        /// </summary>
        public static string Community_Centre_Sumary {
            get {
                return ResourceManager.GetString("Community_Centre_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convention_Centre_Sumary.
        /// </summary>
        public static string Convention_Centre_Sumary {
            get {
                return ResourceManager.GetString("Convention_Centre_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP_GasTurbine_Compressor.
        /// </summary>
        public static string CP_GasTurbine_Compressor {
            get {
                return ResourceManager.GetString("CP_GasTurbine_Compressor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Curling_Arena_Sumary.
        /// </summary>
        public static string Curling_Arena_Sumary {
            get {
                return ResourceManager.GetString("Curling_Arena_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Curling_Arena_Sumary_DR.
        /// </summary>
        public static string Curling_Arena_Sumary_DR {
            get {
                return ResourceManager.GetString("Curling_Arena_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dryer_Sumary.
        /// </summary>
        public static string Dryer_Sumary {
            get {
                return ResourceManager.GetString("Dryer_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Education_elementarySchool_Sumary.
        /// </summary>
        public static string Education_elementarySchool_Sumary {
            get {
                return ResourceManager.GetString("Education_elementarySchool_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Education_secondarySchool_Sumary.
        /// </summary>
        public static string Education_secondarySchool_Sumary {
            get {
                return ResourceManager.GetString("Education_secondarySchool_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_BillingNote_EN.
        /// </summary>
        public static string FileExample1_BillingNote_EN {
            get {
                return ResourceManager.GetString("FileExample1_BillingNote_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_BillingNote_FR.
        /// </summary>
        public static string FileExample1_BillingNote_FR {
            get {
                return ResourceManager.GetString("FileExample1_BillingNote_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_DataNotes_EN.
        /// </summary>
        public static string FileExample1_DataNotes_EN {
            get {
                return ResourceManager.GetString("FileExample1_DataNotes_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_DataNotes_FR.
        /// </summary>
        public static string FileExample1_DataNotes_FR {
            get {
                return ResourceManager.GetString("FileExample1_DataNotes_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_EnergyEfficiencyDashboardNotes_EN.
        /// </summary>
        public static string FileExample1_EnergyEfficiencyDashboardNotes_EN {
            get {
                return ResourceManager.GetString("FileExample1_EnergyEfficiencyDashboardNotes_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample1_EnergyEfficiencyDashboardNotes_FR.
        /// </summary>
        public static string FileExample1_EnergyEfficiencyDashboardNotes_FR {
            get {
                return ResourceManager.GetString("FileExample1_EnergyEfficiencyDashboardNotes_FR", resourceCulture);
            }
        }


        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample2_DataNotes_EN.
        /// </summary>
        public static string FileExample2_DataNotes_EN {
            get {
                return ResourceManager.GetString("FileExample2_DataNotes_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample2_DataNotes_FR.
        /// </summary>
        public static string FileExample2_DataNotes_FR {
            get {
                return ResourceManager.GetString("FileExample2_DataNotes_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample2_IncludeMeasureDashboard_EN.
        /// </summary>
        public static string FileExample2_IncludeMeasureDashboard_EN {
            get {
                return ResourceManager.GetString("FileExample2_IncludeMeasureDashboard_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FileExample2_IncludeMeasureDashboard_FR.
        /// </summary>
        public static string FileExample2_IncludeMeasureDashboard_FR {
            get {
                return ResourceManager.GetString("FileExample2_IncludeMeasureDashboard_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fire_Station_Sumary.
        /// </summary>
        public static string Fire_Station_Sumary {
            get {
                return ResourceManager.GetString("Fire_Station_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Food_bakery_Sumary_EN_DR.
        /// </summary>
        public static string Food_bakery_Sumary_EN_DR {
            get {
                return ResourceManager.GetString("Food_bakery_Sumary_EN_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FoodRetail_supermarket_Sumary.
        /// </summary>
        public static string FoodRetail_supermarket_Sumary {
            get {
                return ResourceManager.GetString("FoodRetail_supermarket_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FoodRetail_supermarket_Sumary_DR.
        /// </summary>
        public static string FoodRetail_supermarket_Sumary_DR {
            get {
                return ResourceManager.GetString("FoodRetail_supermarket_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FoodServices_fullRestaurant_Sumary.
        /// </summary>
        public static string FoodServices_fullRestaurant_Sumary {
            get {
                return ResourceManager.GetString("FoodServices_fullRestaurant_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FoodServices_quickRestaurant_Sumary.
        /// </summary>
        public static string FoodServices_quickRestaurant_Sumary {
            get {
                return ResourceManager.GetString("FoodServices_quickRestaurant_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Great_Lake_EnergyBalance.
        /// </summary>
        public static string Great_Lake_EnergyBalance {
            get {
                return ResourceManager.GetString("Great_Lake_EnergyBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Great_Lake_EnergyBalance_fr.
        /// </summary>
        public static string Great_Lake_EnergyBalance_fr {
            get {
                return ResourceManager.GetString("Great_Lake_EnergyBalance_fr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GreatLakes_GHGReductionPlan.
        /// </summary>
        public static string GreatLakes_GHGReductionPlan {
            get {
                return ResourceManager.GetString("GreatLakes_GHGReductionPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GreatLakes_GHGReductionPlan_fr.
        /// </summary>
        public static string GreatLakes_GHGReductionPlan_fr {
            get {
                return ResourceManager.GetString("GreatLakes_GHGReductionPlan_fr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H_BiomassSystem_DistrictHeating.
        /// </summary>
        public static string H_BiomassSystem_DistrictHeating {
            get {
                return ResourceManager.GetString("H_BiomassSystem_DistrictHeating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HC_HeatPumpGroundSource.
        /// </summary>
        public static string HC_HeatPumpGroundSource {
            get {
                return ResourceManager.GetString("HC_HeatPumpGroundSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HCP_ReciprocatingEngine_Hospital.
        /// </summary>
        public static string HCP_ReciprocatingEngine_Hospital {
            get {
                return ResourceManager.GetString("HCP_ReciprocatingEngine_Hospital", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HCP_ReciprocatingEngine_MultiUnitHousing.
        /// </summary>
        public static string HCP_ReciprocatingEngine_MultiUnitHousing {
            get {
                return ResourceManager.GetString("HCP_ReciprocatingEngine_MultiUnitHousing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HealthCare_clinic_Sumary.
        /// </summary>
        public static string HealthCare_clinic_Sumary {
            get {
                return ResourceManager.GetString("HealthCare_clinic_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HealthCare_hospital_Sumary.
        /// </summary>
        public static string HealthCare_hospital_Sumary {
            get {
                return ResourceManager.GetString("HealthCare_hospital_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hotel_Pool_Sumary.
        /// </summary>
        public static string Hotel_Pool_Sumary {
            get {
                return ResourceManager.GetString("Hotel_Pool_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hotel_Pool_Sumary_DR.
        /// </summary>
        public static string Hotel_Pool_Sumary_DR {
            get {
                return ResourceManager.GetString("Hotel_Pool_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP_GasTurbine_ApartmentBuilding.
        /// </summary>
        public static string HP_GasTurbine_ApartmentBuilding {
            get {
                return ResourceManager.GetString("HP_GasTurbine_ApartmentBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP_GTCC_PulpAndPaper.
        /// </summary>
        public static string HP_GTCC_PulpAndPaper {
            get {
                return ResourceManager.GetString("HP_GTCC_PulpAndPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP_ReciprocatingEngine_Greenhouse.
        /// </summary>
        public static string HP_ReciprocatingEngine_Greenhouse {
            get {
                return ResourceManager.GetString("HP_ReciprocatingEngine_Greenhouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP_ReciprocatingEngine_Manufacturing.
        /// </summary>
        public static string HP_ReciprocatingEngine_Manufacturing {
            get {
                return ResourceManager.GetString("HP_ReciprocatingEngine_Manufacturing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP_SteamTurbineDistrictEnergyCity.
        /// </summary>
        public static string HP_SteamTurbineDistrictEnergyCity {
            get {
                return ResourceManager.GetString("HP_SteamTurbineDistrictEnergyCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Absorption_SwitchFromScrollToAbsorptionChiller.
        /// </summary>
        public static string IM_Absorption_SwitchFromScrollToAbsorptionChiller {
            get {
                return ResourceManager.GetString("IM_Absorption_SwitchFromScrollToAbsorptionChiller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Absorption_SwitchFromScrollToAbsorptionChillerHeatRecovery.
        /// </summary>
        public static string IM_Absorption_SwitchFromScrollToAbsorptionChillerHeatRecovery {
            get {
                return ResourceManager.GetString("IM_Absorption_SwitchFromScrollToAbsorptionChillerHeatRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BiomassSystem_FuelSwitchBiomass.
        /// </summary>
        public static string IM_BiomassSystem_FuelSwitchBiomass {
            get {
                return ResourceManager.GetString("IM_BiomassSystem_FuelSwitchBiomass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_AutomaticBlowdownControl.
        /// </summary>
        public static string IM_Boiler_AutomaticBlowdownControl {
            get {
                return ResourceManager.GetString("IM_Boiler_AutomaticBlowdownControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BlowdownHeatRecovery.
        /// </summary>
        public static string IM_Boiler_BlowdownHeatRecovery {
            get {
                return ResourceManager.GetString("IM_Boiler_BlowdownHeatRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerControlSystemUpgrade.
        /// </summary>
        public static string IM_Boiler_BoilerControlSystemUpgrade {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerControlSystemUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerFlueGasDamper.
        /// </summary>
        public static string IM_Boiler_BoilerFlueGasDamper {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerFlueGasDamper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerFlueGasEconomizer.
        /// </summary>
        public static string IM_Boiler_BoilerFlueGasEconomizer {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerFlueGasEconomizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerLoadManagement.
        /// </summary>
        public static string IM_Boiler_BoilerLoadManagement {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerLoadManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerMaintenance.
        /// </summary>
        public static string IM_Boiler_BoilerMaintenance {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerUpgrade.
        /// </summary>
        public static string IM_Boiler_BoilerUpgrade {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_BoilerWaterTreatment.
        /// </summary>
        public static string IM_Boiler_BoilerWaterTreatment {
            get {
                return ResourceManager.GetString("IM_Boiler_BoilerWaterTreatment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_CombustionAirPreheat.
        /// </summary>
        public static string IM_Boiler_CombustionAirPreheat {
            get {
                return ResourceManager.GetString("IM_Boiler_CombustionAirPreheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_CondensingBoilerUpgrade.
        /// </summary>
        public static string IM_Boiler_CondensingBoilerUpgrade {
            get {
                return ResourceManager.GetString("IM_Boiler_CondensingBoilerUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_DeaeratorVentLosses.
        /// </summary>
        public static string IM_Boiler_DeaeratorVentLosses {
            get {
                return ResourceManager.GetString("IM_Boiler_DeaeratorVentLosses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_DirectContactHotWaterBoiler.
        /// </summary>
        public static string IM_Boiler_DirectContactHotWaterBoiler {
            get {
                return ResourceManager.GetString("IM_Boiler_DirectContactHotWaterBoiler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_HeatRecovery.
        /// </summary>
        public static string IM_Boiler_HeatRecovery {
            get {
                return ResourceManager.GetString("IM_Boiler_HeatRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_HighEfficiencyBurner.
        /// </summary>
        public static string IM_Boiler_HighEfficiencyBurner {
            get {
                return ResourceManager.GetString("IM_Boiler_HighEfficiencyBurner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Boiler_InstantaneousSteamGeneration.
        /// </summary>
        public static string IM_Boiler_InstantaneousSteamGeneration {
            get {
                return ResourceManager.GetString("IM_Boiler_InstantaneousSteamGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_ApartmentBuilding.
        /// </summary>
        public static string IM_BuildingEnvelope_ApartmentBuilding {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_ApartmentBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_DraftProofing.
        /// </summary>
        public static string IM_BuildingEnvelope_DraftProofing {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_DraftProofing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_DraftProofingLoadingDoor.
        /// </summary>
        public static string IM_BuildingEnvelope_DraftProofingLoadingDoor {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_DraftProofingLoadingDoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_DraftProofingLoadingDoorLoadingDockCompressionSealsAndShelters.
        /// </summary>
        public static string IM_BuildingEnvelope_DraftProofingLoadingDoorLoadingDockCompressionSealsAndShelters {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_DraftProofingLoadingDoorLoadingDockCompressionSealsAndShelters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_LoadingDoorAirCurtain.
        /// </summary>
        public static string IM_BuildingEnvelope_LoadingDoorAirCurtain {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_LoadingDoorAirCurtain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_Windows.
        /// </summary>
        public static string IM_BuildingEnvelope_Windows {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnvelope_WindowsUpgrade.
        /// </summary>
        public static string IM_BuildingEnvelope_WindowsUpgrade {
            get {
                return ResourceManager.GetString("IM_BuildingEnvelope_WindowsUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_BuildingEnveloppe_WindowFilmHistoricalBuilding.
        /// </summary>
        public static string IM_BuildingEnveloppe_WindowFilmHistoricalBuilding {
            get {
                return ResourceManager.GetString("IM_BuildingEnveloppe_WindowFilmHistoricalBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_AirKnifeLowPressure.
        /// </summary>
        public static string IM_CompressedAir_AirKnifeLowPressure {
            get {
                return ResourceManager.GetString("IM_CompressedAir_AirKnifeLowPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_CapacityControl.
        /// </summary>
        public static string IM_CompressedAir_CapacityControl {
            get {
                return ResourceManager.GetString("IM_CompressedAir_CapacityControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_Dryer.
        /// </summary>
        public static string IM_CompressedAir_Dryer {
            get {
                return ResourceManager.GetString("IM_CompressedAir_Dryer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_OptimizedDistributionSystem.
        /// </summary>
        public static string IM_CompressedAir_OptimizedDistributionSystem {
            get {
                return ResourceManager.GetString("IM_CompressedAir_OptimizedDistributionSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_ReduceCapacity.
        /// </summary>
        public static string IM_CompressedAir_ReduceCapacity {
            get {
                return ResourceManager.GetString("IM_CompressedAir_ReduceCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_ResetPressure.
        /// </summary>
        public static string IM_CompressedAir_ResetPressure {
            get {
                return ResourceManager.GetString("IM_CompressedAir_ResetPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_SealAirLeaks.
        /// </summary>
        public static string IM_CompressedAir_SealAirLeaks {
            get {
                return ResourceManager.GetString("IM_CompressedAir_SealAirLeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_SequencingControl.
        /// </summary>
        public static string IM_CompressedAir_SequencingControl {
            get {
                return ResourceManager.GetString("IM_CompressedAir_SequencingControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_SplitTheSystem.
        /// </summary>
        public static string IM_CompressedAir_SplitTheSystem {
            get {
                return ResourceManager.GetString("IM_CompressedAir_SplitTheSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_SwitchFromIndoorToOutdoorAirIntake.
        /// </summary>
        public static string IM_CompressedAir_SwitchFromIndoorToOutdoorAirIntake {
            get {
                return ResourceManager.GetString("IM_CompressedAir_SwitchFromIndoorToOutdoorAirIntake", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_SwitchFromPneumaticMotorToElectricalMotor.
        /// </summary>
        public static string IM_CompressedAir_SwitchFromPneumaticMotorToElectricalMotor {
            get {
                return ResourceManager.GetString("IM_CompressedAir_SwitchFromPneumaticMotorToElectricalMotor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_CompressedAir_VariableSpeed.
        /// </summary>
        public static string IM_CompressedAir_VariableSpeed {
            get {
                return ResourceManager.GetString("IM_CompressedAir_VariableSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Compressor_FloatingHeadPressureControl.
        /// </summary>
        public static string IM_Compressor_FloatingHeadPressureControl {
            get {
                return ResourceManager.GetString("IM_Compressor_FloatingHeadPressureControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Compressor_HighEfficiencyCoolingSystemSwitchFromScrollToScrewCompressor.
        /// </summary>
        public static string IM_Compressor_HighEfficiencyCoolingSystemSwitchFromScrollToScrewCompressor {
            get {
                return ResourceManager.GetString("IM_Compressor_HighEfficiencyCoolingSystemSwitchFromScrollToScrewCompressor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Compressor_PremiumEfficiencyRefrigerationControlSystem.
        /// </summary>
        public static string IM_Compressor_PremiumEfficiencyRefrigerationControlSystem {
            get {
                return ResourceManager.GetString("IM_Compressor_PremiumEfficiencyRefrigerationControlSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Compressor_SmartDefrostControls.
        /// </summary>
        public static string IM_Compressor_SmartDefrostControls {
            get {
                return ResourceManager.GetString("IM_Compressor_SmartDefrostControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_DisctrictHeating_FuelSwitchDistrictEnergy.
        /// </summary>
        public static string IM_DisctrictHeating_FuelSwitchDistrictEnergy {
            get {
                return ResourceManager.GetString("IM_DisctrictHeating_FuelSwitchDistrictEnergy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricalEquipment_Computer.
        /// </summary>
        public static string IM_ElectricalEquipment_Computer {
            get {
                return ResourceManager.GetString("IM_ElectricalEquipment_Computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricalEquipment_ForklifCharging.
        /// </summary>
        public static string IM_ElectricalEquipment_ForklifCharging {
            get {
                return ResourceManager.GetString("IM_ElectricalEquipment_ForklifCharging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricalEquipment_StandbyLosses.
        /// </summary>
        public static string IM_ElectricalEquipment_StandbyLosses {
            get {
                return ResourceManager.GetString("IM_ElectricalEquipment_StandbyLosses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricalEquipment_VendingMachine.
        /// </summary>
        public static string IM_ElectricalEquipment_VendingMachine {
            get {
                return ResourceManager.GetString("IM_ElectricalEquipment_VendingMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricityStorage_LoadShifting_TypicalHome.
        /// </summary>
        public static string IM_ElectricityStorage_LoadShifting_TypicalHome {
            get {
                return ResourceManager.GetString("IM_ElectricityStorage_LoadShifting_TypicalHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricityStorage_LoadShifting_TypicalHome_HighConsumptionDuringPeak.
        /// </summary>
        public static string IM_ElectricityStorage_LoadShifting_TypicalHome_HighConsumptionDuringPeak {
            get {
                return ResourceManager.GetString("IM_ElectricityStorage_LoadShifting_TypicalHome_HighConsumptionDuringPeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricityStorage_PeakShaving_DemandResponseIncentive.
        /// </summary>
        public static string IM_ElectricityStorage_PeakShaving_DemandResponseIncentive {
            get {
                return ResourceManager.GetString("IM_ElectricityStorage_PeakShaving_DemandResponseIncentive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ElectricityStorage_PeakShaving_SingleFamilyHome.
        /// </summary>
        public static string IM_ElectricityStorage_PeakShaving_SingleFamilyHome {
            get {
                return ResourceManager.GetString("IM_ElectricityStorage_PeakShaving_SingleFamilyHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Fans_EnergyEfficientVariableFrequencyDrive.
        /// </summary>
        public static string IM_Fans_EnergyEfficientVariableFrequencyDrive {
            get {
                return ResourceManager.GetString("IM_Fans_EnergyEfficientVariableFrequencyDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Fans_FanMotorReplacement.
        /// </summary>
        public static string IM_Fans_FanMotorReplacement {
            get {
                return ResourceManager.GetString("IM_Fans_FanMotorReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Fans_HighEfficiencyFanReplacement.
        /// </summary>
        public static string IM_Fans_HighEfficiencyFanReplacement {
            get {
                return ResourceManager.GetString("IM_Fans_HighEfficiencyFanReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Fans_VariableFrequencyDrive.
        /// </summary>
        public static string IM_Fans_VariableFrequencyDrive {
            get {
                return ResourceManager.GetString("IM_Fans_VariableFrequencyDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Fans_VariableFrequencyDriveCustom.
        /// </summary>
        public static string IM_Fans_VariableFrequencyDriveCustom {
            get {
                return ResourceManager.GetString("IM_Fans_VariableFrequencyDriveCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_BoilerFlueGasEconomizer.
        /// </summary>
        public static string IM_HeatRecovery_BoilerFlueGasEconomizer {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_BoilerFlueGasEconomizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_Brewery.
        /// </summary>
        public static string IM_HeatRecovery_Brewery {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_Brewery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_Dairy.
        /// </summary>
        public static string IM_HeatRecovery_Dairy {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_Dairy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_FoodProcessing.
        /// </summary>
        public static string IM_HeatRecovery_FoodProcessing {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_FoodProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_HeatRecoveryToFeedWaterSystem.
        /// </summary>
        public static string IM_HeatRecovery_HeatRecoveryToFeedWaterSystem {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_HeatRecoveryToFeedWaterSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_Petrochemical.
        /// </summary>
        public static string IM_HeatRecovery_Petrochemical {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_Petrochemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_PulpAndPaper.
        /// </summary>
        public static string IM_HeatRecovery_PulpAndPaper {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_PulpAndPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HeatRecovery_ReciprocatingEngine.
        /// </summary>
        public static string IM_HeatRecovery_ReciprocatingEngine {
            get {
                return ResourceManager.GetString("IM_HeatRecovery_ReciprocatingEngine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_ApartmentBuilding.
        /// </summary>
        public static string IM_HotWater_ApartmentBuilding {
            get {
                return ResourceManager.GetString("IM_HotWater_ApartmentBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_DrainWaterHeatRecovery.
        /// </summary>
        public static string IM_HotWater_DrainWaterHeatRecovery {
            get {
                return ResourceManager.GetString("IM_HotWater_DrainWaterHeatRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_PoolCoverIndoor.
        /// </summary>
        public static string IM_HotWater_PoolCoverIndoor {
            get {
                return ResourceManager.GetString("IM_HotWater_PoolCoverIndoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_PoolCoverOutdoor.
        /// </summary>
        public static string IM_HotWater_PoolCoverOutdoor {
            get {
                return ResourceManager.GetString("IM_HotWater_PoolCoverOutdoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_ReduceWaterUsage.
        /// </summary>
        public static string IM_HotWater_ReduceWaterUsage {
            get {
                return ResourceManager.GetString("IM_HotWater_ReduceWaterUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_HotWater_ReduceWaterUsageDetailed.
        /// </summary>
        public static string IM_HotWater_ReduceWaterUsageDetailed {
            get {
                return ResourceManager.GetString("IM_HotWater_ReduceWaterUsageDetailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_AdjustLightingLevelSwitchToLEDLighting.
        /// </summary>
        public static string IM_Lights_AdjustLightingLevelSwitchToLEDLighting {
            get {
                return ResourceManager.GetString("IM_Lights_AdjustLightingLevelSwitchToLEDLighting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_CompactFluorescentLight.
        /// </summary>
        public static string IM_Lights_CompactFluorescentLight {
            get {
                return ResourceManager.GetString("IM_Lights_CompactFluorescentLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_ExitSigns.
        /// </summary>
        public static string IM_Lights_ExitSigns {
            get {
                return ResourceManager.GetString("IM_Lights_ExitSigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_FluorescentT8ElectronicBallast.
        /// </summary>
        public static string IM_Lights_FluorescentT8ElectronicBallast {
            get {
                return ResourceManager.GetString("IM_Lights_FluorescentT8ElectronicBallast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_SwitchBuildingToLedLighting.
        /// </summary>
        public static string IM_Lights_SwitchBuildingToLedLighting {
            get {
                return ResourceManager.GetString("IM_Lights_SwitchBuildingToLedLighting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_SwitchFromT8FluorescentToLEDLighting.
        /// </summary>
        public static string IM_Lights_SwitchFromT8FluorescentToLEDLighting {
            get {
                return ResourceManager.GetString("IM_Lights_SwitchFromT8FluorescentToLEDLighting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Lights_SwitchFromT8FluorescentToLEDLightingBeforeEndOfLifeCycle.
        /// </summary>
        public static string IM_Lights_SwitchFromT8FluorescentToLEDLightingBeforeEndOfLifeCycle {
            get {
                return ResourceManager.GetString("IM_Lights_SwitchFromT8FluorescentToLEDLightingBeforeEndOfLifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Motors_AirHandlingSystemMotors.
        /// </summary>
        public static string IM_Motors_AirHandlingSystemMotors {
            get {
                return ResourceManager.GetString("IM_Motors_AirHandlingSystemMotors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Motors_Elevator.
        /// </summary>
        public static string IM_Motors_Elevator {
            get {
                return ResourceManager.GetString("IM_Motors_Elevator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Motors_PremiumEfficiencyOperatingHours.
        /// </summary>
        public static string IM_Motors_PremiumEfficiencyOperatingHours {
            get {
                return ResourceManager.GetString("IM_Motors_PremiumEfficiencyOperatingHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Other_EnergyManagement.
        /// </summary>
        public static string IM_Other_EnergyManagement {
            get {
                return ResourceManager.GetString("IM_Other_EnergyManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Other_IntegratedControlSystem.
        /// </summary>
        public static string IM_Other_IntegratedControlSystem {
            get {
                return ResourceManager.GetString("IM_Other_IntegratedControlSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Other_SubMetering.
        /// </summary>
        public static string IM_Other_SubMetering {
            get {
                return ResourceManager.GetString("IM_Other_SubMetering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_OtherCoolingSystem_FreeCoolingLake1.
        /// </summary>
        public static string IM_OtherCoolingSystem_FreeCoolingLake1 {
            get {
                return ResourceManager.GetString("IM_OtherCoolingSystem_FreeCoolingLake1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_OtherCoolingSystem_FreeCoolingLake2.
        /// </summary>
        public static string IM_OtherCoolingSystem_FreeCoolingLake2 {
            get {
                return ResourceManager.GetString("IM_OtherCoolingSystem_FreeCoolingLake2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_OtherHeatingSystem_InfraredRadiantHeater.
        /// </summary>
        public static string IM_OtherHeatingSystem_InfraredRadiantHeater {
            get {
                return ResourceManager.GetString("IM_OtherHeatingSystem_InfraredRadiantHeater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessElectricity_FurnaceHighEfficiency.
        /// </summary>
        public static string IM_ProcessElectricity_FurnaceHighEfficiency {
            get {
                return ResourceManager.GetString("IM_ProcessElectricity_FurnaceHighEfficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessHeat_DistributionPipesInsulation.
        /// </summary>
        public static string IM_ProcessHeat_DistributionPipesInsulation {
            get {
                return ResourceManager.GetString("IM_ProcessHeat_DistributionPipesInsulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessHeat_Humidifier.
        /// </summary>
        public static string IM_ProcessHeat_Humidifier {
            get {
                return ResourceManager.GetString("IM_ProcessHeat_Humidifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessHeat_KitchenRange.
        /// </summary>
        public static string IM_ProcessHeat_KitchenRange {
            get {
                return ResourceManager.GetString("IM_ProcessHeat_KitchenRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessSteam_BlowdownControlSystem.
        /// </summary>
        public static string IM_ProcessSteam_BlowdownControlSystem {
            get {
                return ResourceManager.GetString("IM_ProcessSteam_BlowdownControlSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessSteam_CondensateReturn.
        /// </summary>
        public static string IM_ProcessSteam_CondensateReturn {
            get {
                return ResourceManager.GetString("IM_ProcessSteam_CondensateReturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessSteam_SteamTrapSurveyAndRepairs.
        /// </summary>
        public static string IM_ProcessSteam_SteamTrapSurveyAndRepairs {
            get {
                return ResourceManager.GetString("IM_ProcessSteam_SteamTrapSurveyAndRepairs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_ProcessSteam_Sterilizer.
        /// </summary>
        public static string IM_ProcessSteam_Sterilizer {
            get {
                return ResourceManager.GetString("IM_ProcessSteam_Sterilizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_CirculatingPumpVariableSpeed.
        /// </summary>
        public static string IM_Pumps_CirculatingPumpVariableSpeed {
            get {
                return ResourceManager.GetString("IM_Pumps_CirculatingPumpVariableSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_HighEfficiencyPumpReplacement.
        /// </summary>
        public static string IM_Pumps_HighEfficiencyPumpReplacement {
            get {
                return ResourceManager.GetString("IM_Pumps_HighEfficiencyPumpReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_IntegratedVariableSpeedDriveAndControls.
        /// </summary>
        public static string IM_Pumps_IntegratedVariableSpeedDriveAndControls {
            get {
                return ResourceManager.GetString("IM_Pumps_IntegratedVariableSpeedDriveAndControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_MotorReplacement.
        /// </summary>
        public static string IM_Pumps_MotorReplacement {
            get {
                return ResourceManager.GetString("IM_Pumps_MotorReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_ParallelPumping.
        /// </summary>
        public static string IM_Pumps_ParallelPumping {
            get {
                return ResourceManager.GetString("IM_Pumps_ParallelPumping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_PremiumEfficiencyVariableSpeed.
        /// </summary>
        public static string IM_Pumps_PremiumEfficiencyVariableSpeed {
            get {
                return ResourceManager.GetString("IM_Pumps_PremiumEfficiencyVariableSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_PremiumEfficiencyVariableSpeed_125Hp.
        /// </summary>
        public static string IM_Pumps_PremiumEfficiencyVariableSpeed_125Hp {
            get {
                return ResourceManager.GetString("IM_Pumps_PremiumEfficiencyVariableSpeed_125Hp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_VariableFrequencyDrive.
        /// </summary>
        public static string IM_Pumps_VariableFrequencyDrive {
            get {
                return ResourceManager.GetString("IM_Pumps_VariableFrequencyDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_VariableFrequencyDriveCustom.
        /// </summary>
        public static string IM_Pumps_VariableFrequencyDriveCustom {
            get {
                return ResourceManager.GetString("IM_Pumps_VariableFrequencyDriveCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Pumps_WaterPressureBoosterPump.
        /// </summary>
        public static string IM_Pumps_WaterPressureBoosterPump {
            get {
                return ResourceManager.GetString("IM_Pumps_WaterPressureBoosterPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Refrigeration_DisplayCase.
        /// </summary>
        public static string IM_Refrigeration_DisplayCase {
            get {
                return ResourceManager.GetString("IM_Refrigeration_DisplayCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Refrigeration_FreeCoolingAmbientAir1.
        /// </summary>
        public static string IM_Refrigeration_FreeCoolingAmbientAir1 {
            get {
                return ResourceManager.GetString("IM_Refrigeration_FreeCoolingAmbientAir1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Refrigeration_FreeCoolingAmbientAir2.
        /// </summary>
        public static string IM_Refrigeration_FreeCoolingAmbientAir2 {
            get {
                return ResourceManager.GetString("IM_Refrigeration_FreeCoolingAmbientAir2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Refrigeration_OptimizedDistributionSystem.
        /// </summary>
        public static string IM_Refrigeration_OptimizedDistributionSystem {
            get {
                return ResourceManager.GetString("IM_Refrigeration_OptimizedDistributionSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Refrigeration_ProcessCooling.
        /// </summary>
        public static string IM_Refrigeration_ProcessCooling {
            get {
                return ResourceManager.GetString("IM_Refrigeration_ProcessCooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Schedules_LargeInternalHeatGains.
        /// </summary>
        public static string IM_Schedules_LargeInternalHeatGains {
            get {
                return ResourceManager.GetString("IM_Schedules_LargeInternalHeatGains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolairAirHeater_CommercialUnglazedWall.
        /// </summary>
        public static string IM_SolairAirHeater_CommercialUnglazedWall {
            get {
                return ResourceManager.GetString("IM_SolairAirHeater_CommercialUnglazedWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolairAirHeater_IndustrialTranspiredPlateRoof.
        /// </summary>
        public static string IM_SolairAirHeater_IndustrialTranspiredPlateRoof {
            get {
                return ResourceManager.GetString("IM_SolairAirHeater_IndustrialTranspiredPlateRoof", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolairAirHeater_ProcessCropDryingWall.
        /// </summary>
        public static string IM_SolairAirHeater_ProcessCropDryingWall {
            get {
                return ResourceManager.GetString("IM_SolairAirHeater_ProcessCropDryingWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolairAirHeater_TranspiredPlateWall.
        /// </summary>
        public static string IM_SolairAirHeater_TranspiredPlateWall {
            get {
                return ResourceManager.GetString("IM_SolairAirHeater_TranspiredPlateWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolarAirHeater_ResidentialGlazedWall.
        /// </summary>
        public static string IM_SolarAirHeater_ResidentialGlazedWall {
            get {
                return ResourceManager.GetString("IM_SolarAirHeater_ResidentialGlazedWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolarWaterHeater_IndustrialHotWater.
        /// </summary>
        public static string IM_SolarWaterHeater_IndustrialHotWater {
            get {
                return ResourceManager.GetString("IM_SolarWaterHeater_IndustrialHotWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolarWaterHeater_SwimmingPoolIndoor.
        /// </summary>
        public static string IM_SolarWaterHeater_SwimmingPoolIndoor {
            get {
                return ResourceManager.GetString("IM_SolarWaterHeater_SwimmingPoolIndoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SolarWaterHeater_SwimmingPoolOutdoor.
        /// </summary>
        public static string IM_SolarWaterHeater_SwimmingPoolOutdoor {
            get {
                return ResourceManager.GetString("IM_SolarWaterHeater_SwimmingPoolOutdoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SteamLosses_Boiler.
        /// </summary>
        public static string IM_SteamLosses_Boiler {
            get {
                return ResourceManager.GetString("IM_SteamLosses_Boiler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_SteamLosses_SteamTrapsRepair.
        /// </summary>
        public static string IM_SteamLosses_SteamTrapsRepair {
            get {
                return ResourceManager.GetString("IM_SteamLosses_SteamTrapsRepair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Ventilation_Heat_Recovery.
        /// </summary>
        public static string IM_Ventilation_Heat_Recovery {
            get {
                return ResourceManager.GetString("IM_Ventilation_Heat_Recovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Ventilation_ResidentialBuildingNightSetback.
        /// </summary>
        public static string IM_Ventilation_ResidentialBuildingNightSetback {
            get {
                return ResourceManager.GetString("IM_Ventilation_ResidentialBuildingNightSetback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Ventilation_VentilationControl.
        /// </summary>
        public static string IM_Ventilation_VentilationControl {
            get {
                return ResourceManager.GetString("IM_Ventilation_VentilationControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IM_Ventilation_VentilationSystemHeatExchanger.
        /// </summary>
        public static string IM_Ventilation_VentilationSystemHeatExchanger {
            get {
                return ResourceManager.GetString("IM_Ventilation_VentilationSystemHeatExchanger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_Auto_plant.
        /// </summary>
        public static string Industrial_Auto_plant {
            get {
                return ResourceManager.GetString("Industrial_Auto_plant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_Auto_plant_DR.
        /// </summary>
        public static string Industrial_Auto_plant_DR {
            get {
                return ResourceManager.GetString("Industrial_Auto_plant_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_chemical_Sumary.
        /// </summary>
        public static string Industrial_chemical_Sumary {
            get {
                return ResourceManager.GetString("Industrial_chemical_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_chemical_Sumary_DR.
        /// </summary>
        public static string Industrial_chemical_Sumary_DR {
            get {
                return ResourceManager.GetString("Industrial_chemical_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_food_Sumary.
        /// </summary>
        public static string Industrial_food_Sumary {
            get {
                return ResourceManager.GetString("Industrial_food_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_furniture_Sumary.
        /// </summary>
        public static string Industrial_furniture_Sumary {
            get {
                return ResourceManager.GetString("Industrial_furniture_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_furniture_Sumary_DR.
        /// </summary>
        public static string Industrial_furniture_Sumary_DR {
            get {
                return ResourceManager.GetString("Industrial_furniture_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_machinery_Sumary.
        /// </summary>
        public static string Industrial_machinery_Sumary {
            get {
                return ResourceManager.GetString("Industrial_machinery_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_machinery_Sumary_DR.
        /// </summary>
        public static string Industrial_machinery_Sumary_DR {
            get {
                return ResourceManager.GetString("Industrial_machinery_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_metal_Sumary.
        /// </summary>
        public static string Industrial_metal_Sumary {
            get {
                return ResourceManager.GetString("Industrial_metal_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_metal_Sumary_DR.
        /// </summary>
        public static string Industrial_metal_Sumary_DR {
            get {
                return ResourceManager.GetString("Industrial_metal_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_plastic_Sumary.
        /// </summary>
        public static string Industrial_plastic_Sumary {
            get {
                return ResourceManager.GetString("Industrial_plastic_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_plastic_Sumary_DR.
        /// </summary>
        public static string Industrial_plastic_Sumary_DR {
            get {
                return ResourceManager.GetString("Industrial_plastic_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Industrial_textile_Sumary.
        /// </summary>
        public static string Industrial_textile_Sumary {
            get {
                return ResourceManager.GetString("Industrial_textile_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Laboratory_Sumary.
        /// </summary>
        public static string Laboratory_Sumary {
            get {
                return ResourceManager.GetString("Laboratory_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lodging_hotelLarge_Sumary.
        /// </summary>
        public static string Lodging_hotelLarge_Sumary {
            get {
                return ResourceManager.GetString("Lodging_hotelLarge_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lodging_hotelSmall_Sumary.
        /// </summary>
        public static string Lodging_hotelSmall_Sumary {
            get {
                return ResourceManager.GetString("Lodging_hotelSmall_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Long_Term_Care_Facility_Sumary.
        /// </summary>
        public static string Long_Term_Care_Facility_Sumary {
            get {
                return ResourceManager.GetString("Long_Term_Care_Facility_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Education_Classroom.
        /// </summary>
        public static string M_Education_Classroom {
            get {
                return ResourceManager.GetString("M_Education_Classroom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Education_ClassroomBuilding_DR.
        /// </summary>
        public static string M_Education_ClassroomBuilding_DR {
            get {
                return ResourceManager.GetString("M_Education_ClassroomBuilding_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_FoodServices_DiningBuilding.
        /// </summary>
        public static string M_FoodServices_DiningBuilding {
            get {
                return ResourceManager.GetString("M_FoodServices_DiningBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_FoodServices_DiningBuilding_DR.
        /// </summary>
        public static string M_FoodServices_DiningBuilding_DR {
            get {
                return ResourceManager.GetString("M_FoodServices_DiningBuilding_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Lodging_Barrack.
        /// </summary>
        public static string M_Lodging_Barrack {
            get {
                return ResourceManager.GetString("M_Lodging_Barrack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Lodging_Barrack_DR.
        /// </summary>
        public static string M_Lodging_Barrack_DR {
            get {
                return ResourceManager.GetString("M_Lodging_Barrack_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Lodging_Dormitory.
        /// </summary>
        public static string M_Lodging_Dormitory {
            get {
                return ResourceManager.GetString("M_Lodging_Dormitory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Lodging_Dormitory_DR.
        /// </summary>
        public static string M_Lodging_Dormitory_DR {
            get {
                return ResourceManager.GetString("M_Lodging_Dormitory_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_OfficeBuilding_OfficeSmall.
        /// </summary>
        public static string M_OfficeBuilding_OfficeSmall {
            get {
                return ResourceManager.GetString("M_OfficeBuilding_OfficeSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_OfficeBuilding_OfficeSmall_DR.
        /// </summary>
        public static string M_OfficeBuilding_OfficeSmall_DR {
            get {
                return ResourceManager.GetString("M_OfficeBuilding_OfficeSmall_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_OfficeBuilding_OfficeWorkshop.
        /// </summary>
        public static string M_OfficeBuilding_OfficeWorkshop {
            get {
                return ResourceManager.GetString("M_OfficeBuilding_OfficeWorkshop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_OfficeBuilding_OfficeWorkshop_DR.
        /// </summary>
        public static string M_OfficeBuilding_OfficeWorkshop_DR {
            get {
                return ResourceManager.GetString("M_OfficeBuilding_OfficeWorkshop_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Other_Industrial.
        /// </summary>
        public static string M_Other_Industrial {
            get {
                return ResourceManager.GetString("M_Other_Industrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Other_WorkshopIndustrial_DR.
        /// </summary>
        public static string M_Other_WorkshopIndustrial_DR {
            get {
                return ResourceManager.GetString("M_Other_WorkshopIndustrial_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Other_WorkshopSmall.
        /// </summary>
        public static string M_Other_WorkshopSmall {
            get {
                return ResourceManager.GetString("M_Other_WorkshopSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Other_WorkshopSmall_DR.
        /// </summary>
        public static string M_Other_WorkshopSmall_DR {
            get {
                return ResourceManager.GetString("M_Other_WorkshopSmall_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_PublicBuilding_Sportcentre.
        /// </summary>
        public static string M_PublicBuilding_Sportcentre {
            get {
                return ResourceManager.GetString("M_PublicBuilding_Sportcentre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_PublicBuilding_SportCentre_DR.
        /// </summary>
        public static string M_PublicBuilding_SportCentre_DR {
            get {
                return ResourceManager.GetString("M_PublicBuilding_SportCentre_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_PublicOrder_FireStation_DR.
        /// </summary>
        public static string M_PublicOrder_FireStation_DR {
            get {
                return ResourceManager.GetString("M_PublicOrder_FireStation_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_PublicOrderSafety_FireStation.
        /// </summary>
        public static string M_PublicOrderSafety_FireStation {
            get {
                return ResourceManager.GetString("M_PublicOrderSafety_FireStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_StandAloneRetail_RetailBuilding.
        /// </summary>
        public static string M_StandAloneRetail_RetailBuilding {
            get {
                return ResourceManager.GetString("M_StandAloneRetail_RetailBuilding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_StandAloneRetail_RetailBuilding_DR.
        /// </summary>
        public static string M_StandAloneRetail_RetailBuilding_DR {
            get {
                return ResourceManager.GetString("M_StandAloneRetail_RetailBuilding_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_Warehouse_StorageFacility.
        /// </summary>
        public static string M_Warehouse_StorageFacility {
            get {
                return ResourceManager.GetString("M_Warehouse_StorageFacility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_Garage.
        /// </summary>
        public static string M_WarehouseStorage_Garage {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_Garage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_Garage_DR.
        /// </summary>
        public static string M_WarehouseStorage_Garage_DR {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_Garage_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_Hangar.
        /// </summary>
        public static string M_WarehouseStorage_Hangar {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_Hangar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_Hangar_DR.
        /// </summary>
        public static string M_WarehouseStorage_Hangar_DR {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_Hangar_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_StorageFacility_DR.
        /// </summary>
        public static string M_WarehouseStorage_StorageFacility_DR {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_StorageFacility_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_WarehouseWorkshop.
        /// </summary>
        public static string M_WarehouseStorage_WarehouseWorkshop {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_WarehouseWorkshop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M_WarehouseStorage_WarehouseWorkshop_DR.
        /// </summary>
        public static string M_WarehouseStorage_WarehouseWorkshop_DR {
            get {
                return ResourceManager.GetString("M_WarehouseStorage_WarehouseWorkshop_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Military_Generic.
        /// </summary>
        public static string Military_Generic {
            get {
                return ResourceManager.GetString("Military_Generic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mobile_Home_Sumary.
        /// </summary>
        public static string Mobile_Home_Sumary {
            get {
                return ResourceManager.GetString("Mobile_Home_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NonFoodRetail_standAloneRetail_Sumary.
        /// </summary>
        public static string NonFoodRetail_standAloneRetail_Sumary {
            get {
                return ResourceManager.GetString("NonFoodRetail_standAloneRetail_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NonFoodRetail_stripmall_Sumary.
        /// </summary>
        public static string NonFoodRetail_stripmall_Sumary {
            get {
                return ResourceManager.GetString("NonFoodRetail_stripmall_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_DCLoad_PhoneLightRadio.
        /// </summary>
        public static string O_DCLoad_PhoneLightRadio {
            get {
                return ResourceManager.GetString("O_DCLoad_PhoneLightRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Battery_Wind_Battery_Genset.
        /// </summary>
        public static string O_Genset_Battery_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Battery_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Battery_Wind_Genset.
        /// </summary>
        public static string O_Genset_Battery_Wind_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Battery_Wind_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_High_PV_Battery.
        /// </summary>
        public static string O_Genset_High_PV_Battery {
            get {
                return ResourceManager.GetString("O_Genset_High_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_High_PV_Battery_Genset.
        /// </summary>
        public static string O_Genset_High_PV_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_High_PV_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_High_PV_Genset.
        /// </summary>
        public static string O_Genset_High_PV_Genset {
            get {
                return ResourceManager.GetString("O_Genset_High_PV_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_High_Wind_Battery_Genset.
        /// </summary>
        public static string O_Genset_High_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_High_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_High_Wind_Genset.
        /// </summary>
        public static string O_Genset_High_Wind_Genset {
            get {
                return ResourceManager.GetString("O_Genset_High_Wind_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Low_PV_Battery.
        /// </summary>
        public static string O_Genset_Low_PV_Battery {
            get {
                return ResourceManager.GetString("O_Genset_Low_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Low_PV_Battery_Genset.
        /// </summary>
        public static string O_Genset_Low_PV_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Low_PV_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Low_PV_Genset.
        /// </summary>
        public static string O_Genset_Low_PV_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Low_PV_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Low_Wind_Battery_Genset.
        /// </summary>
        public static string O_Genset_Low_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Low_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Low_Wind_Genset.
        /// </summary>
        public static string O_Genset_Low_Wind_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Low_Wind_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Medium_PV_Battery.
        /// </summary>
        public static string O_Genset_Medium_PV_Battery {
            get {
                return ResourceManager.GetString("O_Genset_Medium_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Medium_PV_Battery_Genset.
        /// </summary>
        public static string O_Genset_Medium_PV_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Medium_PV_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Genset_Medium_Wind_Battery_Genset.
        /// </summary>
        public static string O_Genset_Medium_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Genset_Medium_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GensetBattery_PVBattery.
        /// </summary>
        public static string O_GensetBattery_PVBattery {
            get {
                return ResourceManager.GetString("O_GensetBattery_PVBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GensetBattery_PVBatteryGenset.
        /// </summary>
        public static string O_GensetBattery_PVBatteryGenset {
            get {
                return ResourceManager.GetString("O_GensetBattery_PVBatteryGenset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GensetBattery_PVGenset.
        /// </summary>
        public static string O_GensetBattery_PVGenset {
            get {
                return ResourceManager.GetString("O_GensetBattery_PVGenset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_High_PV_Battery.
        /// </summary>
        public static string O_Grid_High_PV_Battery {
            get {
                return ResourceManager.GetString("O_Grid_High_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_High_PV_Battery_Genset.
        /// </summary>
        public static string O_Grid_High_PV_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Grid_High_PV_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_High_PV_Genset.
        /// </summary>
        public static string O_Grid_High_PV_Genset {
            get {
                return ResourceManager.GetString("O_Grid_High_PV_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_High_Wind_Battery_Genset.
        /// </summary>
        public static string O_Grid_High_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Grid_High_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_High_Wind_Genset.
        /// </summary>
        public static string O_Grid_High_Wind_Genset {
            get {
                return ResourceManager.GetString("O_Grid_High_Wind_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_Low_PV_Battery.
        /// </summary>
        public static string O_Grid_Low_PV_Battery {
            get {
                return ResourceManager.GetString("O_Grid_Low_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_Low_PV_Battery_Genset.
        /// </summary>
        public static string O_Grid_Low_PV_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Grid_Low_PV_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_Low_PV_Genset.
        /// </summary>
        public static string O_Grid_Low_PV_Genset {
            get {
                return ResourceManager.GetString("O_Grid_Low_PV_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_Low_Wind_Battery_Genset.
        /// </summary>
        public static string O_Grid_Low_Wind_Battery_Genset {
            get {
                return ResourceManager.GetString("O_Grid_Low_Wind_Battery_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_Grid_Low_Wind_Genset.
        /// </summary>
        public static string O_Grid_Low_Wind_Genset {
            get {
                return ResourceManager.GetString("O_Grid_Low_Wind_Genset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GridElectricity_High_PV_Battery.
        /// </summary>
        public static string O_GridElectricity_High_PV_Battery {
            get {
                return ResourceManager.GetString("O_GridElectricity_High_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GridElectricity_High_Wind_Battery.
        /// </summary>
        public static string O_GridElectricity_High_Wind_Battery {
            get {
                return ResourceManager.GetString("O_GridElectricity_High_Wind_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GridElectricity_Low_PV_Battery.
        /// </summary>
        public static string O_GridElectricity_Low_PV_Battery {
            get {
                return ResourceManager.GetString("O_GridElectricity_Low_PV_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_GridElectricity_Low_Wind_Battery.
        /// </summary>
        public static string O_GridElectricity_Low_Wind_Battery {
            get {
                return ResourceManager.GetString("O_GridElectricity_Low_Wind_Battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_SeasonalChalet.
        /// </summary>
        public static string O_SeasonalChalet {
            get {
                return ResourceManager.GetString("O_SeasonalChalet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_WaterPumping_Irrigation.
        /// </summary>
        public static string O_WaterPumping_Irrigation {
            get {
                return ResourceManager.GetString("O_WaterPumping_Irrigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O_WaterPumping_Livestock.
        /// </summary>
        public static string O_WaterPumping_Livestock {
            get {
                return ResourceManager.GetString("O_WaterPumping_Livestock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OfficeBuilding_officeLarge_Sumary.
        /// </summary>
        public static string OfficeBuilding_officeLarge_Sumary {
            get {
                return ResourceManager.GetString("OfficeBuilding_officeLarge_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OfficeBuilding_officeMedium_Sumary.
        /// </summary>
        public static string OfficeBuilding_officeMedium_Sumary {
            get {
                return ResourceManager.GetString("OfficeBuilding_officeMedium_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OfficeBuilding_officeSmall_Sumary.
        /// </summary>
        public static string OfficeBuilding_officeSmall_Sumary {
            get {
                return ResourceManager.GetString("OfficeBuilding_officeSmall_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à P_GasTurbineCombinedCycle.
        /// </summary>
        public static string P_GasTurbineCombinedCycle {
            get {
                return ResourceManager.GetString("P_GasTurbineCombinedCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PHC_GTCC_DistrictEnergyUniversity.
        /// </summary>
        public static string PHC_GTCC_DistrictEnergyUniversity {
            get {
                return ResourceManager.GetString("PHC_GTCC_DistrictEnergyUniversity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Police_Station_Sumary.
        /// </summary>
        public static string Police_Station_Sumary {
            get {
                return ResourceManager.GetString("Police_Station_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Power_Base.
        /// </summary>
        public static string Power_Base {
            get {
                return ResourceManager.GetString("Power_Base", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PowerArchetypeImage_EN.
        /// </summary>
        public static string PowerArchetypeImage_EN {
            get {
                return ResourceManager.GetString("PowerArchetypeImage_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PowerArchetypeImage_FR.
        /// </summary>
        public static string PowerArchetypeImage_FR {
            get {
                return ResourceManager.GetString("PowerArchetypeImage_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Print_Shop_Sumary.
        /// </summary>
        public static string Print_Shop_Sumary {
            get {
                return ResourceManager.GetString("Print_Shop_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Print_Shop_Sumary_DR.
        /// </summary>
        public static string Print_Shop_Sumary_DR {
            get {
                return ResourceManager.GetString("Print_Shop_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prison_Generic.
        /// </summary>
        public static string Prison_Generic {
            get {
                return ResourceManager.GetString("Prison_Generic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_Apartment_HighRise_DR.
        /// </summary>
        public static string R_Apartment_HighRise_DR {
            get {
                return ResourceManager.GetString("R_Apartment_HighRise_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_Apartment_MidRise_DR.
        /// </summary>
        public static string R_Apartment_MidRise_DR {
            get {
                return ResourceManager.GetString("R_Apartment_MidRise_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_AttachedDwellings_RowHouse_DR.
        /// </summary>
        public static string R_AttachedDwellings_RowHouse_DR {
            get {
                return ResourceManager.GetString("R_AttachedDwellings_RowHouse_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_AttachedDwellings_SemiDetachedHome_DR.
        /// </summary>
        public static string R_AttachedDwellings_SemiDetachedHome_DR {
            get {
                return ResourceManager.GetString("R_AttachedDwellings_SemiDetachedHome_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_MobileHome_DR.
        /// </summary>
        public static string R_MobileHome_DR {
            get {
                return ResourceManager.GetString("R_MobileHome_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à R_SingleFamiliyHome_DR.
        /// </summary>


        public static string R_SingleFamiliyHome_DR {
            get {
                return ResourceManager.GetString("R_SingleFamiliyHome_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Religious_Building_Sumary.
        /// </summary>
        public static string Religious_Building_Sumary {
            get {
                return ResourceManager.GetString("Religious_Building_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Residential_apartment_Sumary.
        /// </summary>
        public static string Residential_apartment_Sumary {
            get {
                return ResourceManager.GetString("Residential_apartment_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Residential_HighRise_Sumary.
        /// </summary>
        public static string Residential_HighRise_Sumary {
            get {
                return ResourceManager.GetString("Residential_HighRise_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Residential_Row_House_Sumary.
        /// </summary>
        public static string Residential_Row_House_Sumary {
            get {
                return ResourceManager.GetString("Residential_Row_House_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Residential_Semi_detached_Sumary.
        /// </summary>
        public static string Residential_Semi_detached_Sumary {
            get {
                return ResourceManager.GetString("Residential_Semi_detached_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Service_GasStation_Sumary.
        /// </summary>
        public static string Service_GasStation_Sumary {
            get {
                return ResourceManager.GetString("Service_GasStation_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Service_GasStation_Sumary_DR.
        /// </summary>
        public static string Service_GasStation_Sumary_DR {
            get {
                return ResourceManager.GetString("Service_GasStation_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Shopping_Mall_Sumary.
        /// </summary>
        public static string Shopping_Mall_Sumary {
            get {
                return ResourceManager.GetString("Shopping_Mall_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Shopping_Mall_Sumary_DR.
        /// </summary>
        public static string Shopping_Mall_Sumary_DR {
            get {
                return ResourceManager.GetString("Shopping_Mall_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Single_Family_Sumary.
        /// </summary>
        public static string Single_Family_Sumary {
            get {
                return ResourceManager.GetString("Single_Family_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AerodynamicsImprovements.
        /// </summary>
        public static string T_AerodynamicsImprovements {
            get {
                return ResourceManager.GetString("T_AerodynamicsImprovements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AircraftEngineReplacement.
        /// </summary>
        public static string T_AircraftEngineReplacement {
            get {
                return ResourceManager.GetString("T_AircraftEngineReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AircraftSpeedOptimization.
        /// </summary>
        public static string T_AircraftSpeedOptimization {
            get {
                return ResourceManager.GetString("T_AircraftSpeedOptimization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AirLubricationSystem.
        /// </summary>
        public static string T_AirLubricationSystem {
            get {
                return ResourceManager.GetString("T_AirLubricationSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AnnualDistanceAdjustment.
        /// </summary>
        public static string T_AnnualDistanceAdjustment {
            get {
                return ResourceManager.GetString("T_AnnualDistanceAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AutomaticEngineShutDownStartUp.
        /// </summary>
        public static string T_AutomaticEngineShutDownStartUp {
            get {
                return ResourceManager.GetString("T_AutomaticEngineShutDownStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_AutomaticTireInflation.
        /// </summary>
        public static string T_AutomaticTireInflation {
            get {
                return ResourceManager.GetString("T_AutomaticTireInflation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_Carpooling.
        /// </summary>
        public static string T_Carpooling {
            get {
                return ResourceManager.GetString("T_Carpooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ColdIroning.
        /// </summary>
        public static string T_ColdIroning {
            get {
                return ResourceManager.GetString("T_ColdIroning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ContiniousDescentArrival.
        /// </summary>
        public static string T_ContiniousDescentArrival {
            get {
                return ResourceManager.GetString("T_ContiniousDescentArrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_EcodrivingTraining.
        /// </summary>
        public static string T_EcodrivingTraining {
            get {
                return ResourceManager.GetString("T_EcodrivingTraining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ElectricForklifts.
        /// </summary>
        public static string T_ElectricForklifts {
            get {
                return ResourceManager.GetString("T_ElectricForklifts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ElectricLocomotive.
        /// </summary>
        public static string T_ElectricLocomotive {
            get {
                return ResourceManager.GetString("T_ElectricLocomotive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ElectronicallyControlledPneumaticBrakes.
        /// </summary>
        public static string T_ElectronicallyControlledPneumaticBrakes {
            get {
                return ResourceManager.GetString("T_ElectronicallyControlledPneumaticBrakes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_EngineOutTaxiing.
        /// </summary>
        public static string T_EngineOutTaxiing {
            get {
                return ResourceManager.GetString("T_EngineOutTaxiing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_FleetTelematicsSystem.
        /// </summary>
        public static string T_FleetTelematicsSystem {
            get {
                return ResourceManager.GetString("T_FleetTelematicsSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_FrequencyControlledElectricMotors.
        /// </summary>
        public static string T_FrequencyControlledElectricMotors {
            get {
                return ResourceManager.GetString("T_FrequencyControlledElectricMotors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_FuelOptimizationTechnology.
        /// </summary>
        public static string T_FuelOptimizationTechnology {
            get {
                return ResourceManager.GetString("T_FuelOptimizationTechnology", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_FuelSwitchToBiodiesel.
        /// </summary>
        public static string T_FuelSwitchToBiodiesel {
            get {
                return ResourceManager.GetString("T_FuelSwitchToBiodiesel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_GensetLocomotive.
        /// </summary>
        public static string T_GensetLocomotive {
            get {
                return ResourceManager.GetString("T_GensetLocomotive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_HullFormOptimization.
        /// </summary>
        public static string T_HullFormOptimization {
            get {
                return ResourceManager.GetString("T_HullFormOptimization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_InstallationOfAerodynamicComponents.
        /// </summary>
        public static string T_InstallationOfAerodynamicComponents {
            get {
                return ResourceManager.GetString("T_InstallationOfAerodynamicComponents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_IntelligentTelemetrySystem.
        /// </summary>
        public static string T_IntelligentTelemetrySystem {
            get {
                return ResourceManager.GetString("T_IntelligentTelemetrySystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_LightWeightConstruction.
        /// </summary>
        public static string T_LightWeightConstruction {
            get {
                return ResourceManager.GetString("T_LightWeightConstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_Lightweighting.
        /// </summary>
        public static string T_Lightweighting {
            get {
                return ResourceManager.GetString("T_Lightweighting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_LocomotiveRemanufacture.
        /// </summary>
        public static string T_LocomotiveRemanufacture {
            get {
                return ResourceManager.GetString("T_LocomotiveRemanufacture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_Marine_WasteHeatRecoveryHighEfficiency.
        /// </summary>
        public static string T_Marine_WasteHeatRecoveryHighEfficiency {
            get {
                return ResourceManager.GetString("T_Marine_WasteHeatRecoveryHighEfficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_NoTillFarming.
        /// </summary>
        public static string T_NoTillFarming {
            get {
                return ResourceManager.GetString("T_NoTillFarming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_PreconditionedAirUnit.
        /// </summary>
        public static string T_PreconditionedAirUnit {
            get {
                return ResourceManager.GetString("T_PreconditionedAirUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_PreswirlStator.
        /// </summary>
        public static string T_PreswirlStator {
            get {
                return ResourceManager.GetString("T_PreswirlStator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_PreventiveMaintenance.
        /// </summary>
        public static string T_PreventiveMaintenance {
            get {
                return ResourceManager.GetString("T_PreventiveMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_PropellerRetrofitting.
        /// </summary>
        public static string T_PropellerRetrofitting {
            get {
                return ResourceManager.GetString("T_PropellerRetrofitting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ReductionOfTopOfRailFriction.
        /// </summary>
        public static string T_ReductionOfTopOfRailFriction {
            get {
                return ResourceManager.GetString("T_ReductionOfTopOfRailFriction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_RenewableEnergyIntegrationWind.
        /// </summary>
        public static string T_RenewableEnergyIntegrationWind {
            get {
                return ResourceManager.GetString("T_RenewableEnergyIntegrationWind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_RouteOptimization.
        /// </summary>
        public static string T_RouteOptimization {
            get {
                return ResourceManager.GetString("T_RouteOptimization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_RudderBulb.
        /// </summary>
        public static string T_RudderBulb {
            get {
                return ResourceManager.GetString("T_RudderBulb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_ShaftGenerator.
        /// </summary>
        public static string T_ShaftGenerator {
            get {
                return ResourceManager.GetString("T_ShaftGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SpeedReduction.
        /// </summary>
        public static string T_SpeedReduction {
            get {
                return ResourceManager.GetString("T_SpeedReduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchAirplaneToTrainLargeScale.
        /// </summary>
        public static string T_SwitchAirplaneToTrainLargeScale {
            get {
                return ResourceManager.GetString("T_SwitchAirplaneToTrainLargeScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromAirplaneToTrainSmall.
        /// </summary>
        public static string T_SwitchFromAirplaneToTrainSmall {
            get {
                return ResourceManager.GetString("T_SwitchFromAirplaneToTrainSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromCarToBus.
        /// </summary>
        public static string T_SwitchFromCarToBus {
            get {
                return ResourceManager.GetString("T_SwitchFromCarToBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromInternalCombustionToElectricBusFleet.
        /// </summary>
        public static string T_SwitchFromInternalCombustionToElectricBusFleet {
            get {
                return ResourceManager.GetString("T_SwitchFromInternalCombustionToElectricBusFleet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromInternalCombustionToElectricSnowmobile.
        /// </summary>
        public static string T_SwitchFromInternalCombustionToElectricSnowmobile {
            get {
                return ResourceManager.GetString("T_SwitchFromInternalCombustionToElectricSnowmobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromInternalCombustionToElectricUtilityTerrainVehicle.
        /// </summary>
        public static string T_SwitchFromInternalCombustionToElectricUtilityTerrainVehicle {
            get {
                return ResourceManager.GetString("T_SwitchFromInternalCombustionToElectricUtilityTerrainVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromInternalCombustionToHybridBusFleet.
        /// </summary>
        public static string T_SwitchFromInternalCombustionToHybridBusFleet {
            get {
                return ResourceManager.GetString("T_SwitchFromInternalCombustionToHybridBusFleet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchFromTruckToTrain.
        /// </summary>
        public static string T_SwitchFromTruckToTrain {
            get {
                return ResourceManager.GetString("T_SwitchFromTruckToTrain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchInternalCombustionToElectric_BeforeEndOfLifeCycle.
        /// </summary>
        public static string T_SwitchInternalCombustionToElectric_BeforeEndOfLifeCycle {
            get {
                return ResourceManager.GetString("T_SwitchInternalCombustionToElectric_BeforeEndOfLifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchInternalCombustionToElectric_EndOfLifeCycle.
        /// </summary>
        public static string T_SwitchInternalCombustionToElectric_EndOfLifeCycle {
            get {
                return ResourceManager.GetString("T_SwitchInternalCombustionToElectric_EndOfLifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToBiodieselB20B50.
        /// </summary>
        public static string T_SwitchToBiodieselB20B50 {
            get {
                return ResourceManager.GetString("T_SwitchToBiodieselB20B50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToBiojetFuel.
        /// </summary>
        public static string T_SwitchToBiojetFuel {
            get {
                return ResourceManager.GetString("T_SwitchToBiojetFuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToElectricFleet.
        /// </summary>
        public static string T_SwitchToElectricFleet {
            get {
                return ResourceManager.GetString("T_SwitchToElectricFleet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToElectricFleetSchoolBus.
        /// </summary>
        public static string T_SwitchToElectricFleetSchoolBus {
            get {
                return ResourceManager.GetString("T_SwitchToElectricFleetSchoolBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToElectricWhenIdling_GarbageTruck.
        /// </summary>
        public static string T_SwitchToElectricWhenIdling_GarbageTruck {
            get {
                return ResourceManager.GetString("T_SwitchToElectricWhenIdling_GarbageTruck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToHybridLocomotive.
        /// </summary>
        public static string T_SwitchToHybridLocomotive {
            get {
                return ResourceManager.GetString("T_SwitchToHybridLocomotive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToHybridPowerEngineLiIonBattery.
        /// </summary>
        public static string T_SwitchToHybridPowerEngineLiIonBattery {
            get {
                return ResourceManager.GetString("T_SwitchToHybridPowerEngineLiIonBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToHybridPowerEnginePV.
        /// </summary>
        public static string T_SwitchToHybridPowerEnginePV {
            get {
                return ResourceManager.GetString("T_SwitchToHybridPowerEnginePV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToNewGenerationAirplane.
        /// </summary>
        public static string T_SwitchToNewGenerationAirplane {
            get {
                return ResourceManager.GetString("T_SwitchToNewGenerationAirplane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToRNGV_GarbageTruck.
        /// </summary>
        public static string T_SwitchToRNGV_GarbageTruck {
            get {
                return ResourceManager.GetString("T_SwitchToRNGV_GarbageTruck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_SwitchToRNGV_UrbanBus.
        /// </summary>
        public static string T_SwitchToRNGV_UrbanBus {
            get {
                return ResourceManager.GetString("T_SwitchToRNGV_UrbanBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_TrainIdleReductionSystem.
        /// </summary>
        public static string T_TrainIdleReductionSystem {
            get {
                return ResourceManager.GetString("T_TrainIdleReductionSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_WakeEqualizingDuct.
        /// </summary>
        public static string T_WakeEqualizingDuct {
            get {
                return ResourceManager.GetString("T_WakeEqualizingDuct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à T_WingletsInstallation.
        /// </summary>
        public static string T_WingletsInstallation {
            get {
                return ResourceManager.GetString("T_WingletsInstallation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Textile_apparel_Sumary.
        /// </summary>
        public static string Textile_apparel_Sumary {
            get {
                return ResourceManager.GetString("Textile_apparel_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Textile_apparel_Sumary_DR.
        /// </summary>
        public static string Textile_apparel_Sumary_DR {
            get {
                return ResourceManager.GetString("Textile_apparel_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à University_Classroom_Sumary.
        /// </summary>
        public static string University_Classroom_Sumary {
            get {
                return ResourceManager.GetString("University_Classroom_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à University_Classroom_Sumary_DR.
        /// </summary>
        public static string University_Classroom_Sumary_DR {
            get {
                return ResourceManager.GetString("University_Classroom_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à University_Residence_Sumary.
        /// </summary>
        public static string University_Residence_Sumary {
            get {
                return ResourceManager.GetString("University_Residence_Sumary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à University_Residence_Sumary_DR.
        /// </summary>
        public static string University_Residence_Sumary_DR {
            get {
                return ResourceManager.GetString("University_Residence_Sumary_DR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_EnergyBalance.
        /// </summary>
        public static string Telvavan_EnergyBalance {
            get {
                return ResourceManager.GetString("Telvavan_EnergyBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_EnergyBalance_FR.
        /// </summary>
        public static string Telvavan_EnergyBalance_FR {
            get {
                return ResourceManager.GetString("Telvavan_EnergyBalance_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_EnergyManager.
        /// </summary>
        public static string Telvavan_EnergyManager {
            get {
                return ResourceManager.GetString("Telvavan_EnergyManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_EnergyManager_FR.
        /// </summary>
        public static string Telvavan_EnergyManager_FR {
            get {
                return ResourceManager.GetString("Telvavan_EnergyManager_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_FuelConsumptionElectricity.
        /// </summary>
        public static string Telvavan_FuelConsumptionElectricity {
            get {
                return ResourceManager.GetString("Telvavan_FuelConsumptionElectricity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_FuelConsumptionElectricity_FR.
        /// </summary>
        public static string Telvavan_FuelConsumptionElectricity_FR {
            get {
                return ResourceManager.GetString("Telvavan_FuelConsumptionElectricity_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_FuelConsumptionNaturalGas.
        /// </summary>
        public static string Telvavan_FuelConsumptionNaturalGas {
            get {
                return ResourceManager.GetString("Telvavan_FuelConsumptionNaturalGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_FuelConsumptionNaturalGas_FR.
        /// </summary>
        public static string Telvavan_FuelConsumptionNaturalGas_FR {
            get {
                return ResourceManager.GetString("Telvavan_FuelConsumptionNaturalGas_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_GHGReductionPlan.
        /// </summary>
        public static string Telvavan_GHGReductionPlan {
            get {
                return ResourceManager.GetString("Telvavan_GHGReductionPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_GHGReductionPlan_FR.
        /// </summary>
        public static string Telvavan_GHGReductionPlan_FR {
            get {
                return ResourceManager.GetString("Telvavan_GHGReductionPlan_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_GHGReductionTargets.
        /// </summary>
        public static string Telvavan_GHGReductionTargets {
            get {
                return ResourceManager.GetString("Telvavan_GHGReductionTargets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_GHGReductionTargets_FR.
        /// </summary>
        public static string Telvavan_GHGReductionTargets_FR {
            get {
                return ResourceManager.GetString("Telvavan_GHGReductionTargets_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_GHGReductionTargets_V2.
        /// </summary>
        public static string Telvavan_GHGReductionTargets_V2 {
            get {
                return ResourceManager.GetString("Telvavan_GHGReductionTargets_V2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_KeyResult_V2.
        /// </summary>
        public static string Telvavan_KeyResult_V2 {
            get {
                return ResourceManager.GetString("Telvavan_KeyResult_V2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_KeyTarget.
        /// </summary>
        public static string Telvavan_KeyTarget {
            get {
                return ResourceManager.GetString("Telvavan_KeyTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_KeyTarget_FR.
        /// </summary>
        public static string Telvavan_KeyTarget_FR {
            get {
                return ResourceManager.GetString("Telvavan_KeyTarget_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_ReferenceYear.
        /// </summary>
        public static string Telvavan_ReferenceYear {
            get {
                return ResourceManager.GetString("Telvavan_ReferenceYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_ReferenceYear_FR.
        /// </summary>
        public static string Telvavan_ReferenceYear_FR {
            get {
                return ResourceManager.GetString("Telvavan_ReferenceYear_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_Subdaily_Daily_EN.
        /// </summary>
        public static string Telvavan_Subdaily_Daily_EN {
            get {
                return ResourceManager.GetString("Telvavan_Subdaily_Daily_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telvavan_Subdaily_Weekly_EN.
        /// </summary>
        public static string Telvavan_Subdaily_Weekly_EN {
            get {
                return ResourceManager.GetString("Telvavan_Subdaily_Weekly_EN", resourceCulture);
            }
        }
    }
}
