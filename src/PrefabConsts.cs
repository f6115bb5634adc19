/// <summary>
/// Holds string constants naming prefab asset paths, plus two scene names, so callers refer to a
/// named member instead of repeating each literal. The paths come in several forms: some are rooted
/// at UIPrefabs/, some are relative to a subfolder such as Start/ or Hall/, some are full project
/// paths under Assets/, and some are bare file names, so the forms differ in how much of the folder
/// they spell out. Because every member is const, its value is inlined into each caller at compile
/// time, so changing one requires those callers to be rebuilt.
/// </summary>
public class PrefabConsts
{
	/// <summary>
	/// Rooted at UIPrefabs/, as are the entries that follow up to RocketLaunchingPanel, so these
	/// strings include the top folder.
	/// </summary>
	public const string UpdatedVersionPanel = "UIPrefabs/Hall/UpdatedVersionPanel";

	public const string LoadwaitingPanel = "UIPrefabs/Start/LoadwaitingPanel.prefab";

	/// <summary>
	/// HOTFIX and VideoPlayPanel sit directly in UIPrefabs/ with no subfolder, unlike their Start,
	/// Hall and MiniGame neighbours.
	/// </summary>
	public const string HOTFIX = "UIPrefabs/HotFixPanel.prefab";

	public const string VideoPlayPanel = "UIPrefabs/VideoPlayPanel.prefab";

	public const string HorTypewritingPanel = "UIPrefabs/Hall/HorTypewritingPanel.prefab";

	public const string MyCollectorPanel = "UIPrefabs/Hall/MyCollectorPanel.prefab";

	public const string AddToFolderPanel = "UIPrefabs/Hall/AddToFolderPanel.prefab";

	public const string Programming1Panel = "UIPrefabs/Hall/Programming1Panel.prefab";

	/// <summary>
	/// Distinct from DoTheTitlePanel further down: this one lives in UIPrefabs/Hall, while that one
	/// is in Hall/Topic and written in the shorter relative form.
	/// </summary>
	public const string DoTheTitlePanel_Fang = "UIPrefabs/Hall/DoTheTitlePanel_Fang.prefab";

	/// <summary>
	/// Only entry in the Agreement subfolder.
	/// </summary>
	public const string AgreementElasticFramePanel = "UIPrefabs/Agreement/AgreementElasticFramePanel.prefab";

	/// <summary>
	/// Every constant from here through RocketLaunchingPanel points into the same
	/// UIPrefabs/MiniGame folder, so moving that folder means editing each of these strings.
	/// </summary>
	public const string DepictGamePanel = "UIPrefabs/MiniGame/DepictGamePanel.prefab";

	public const string BasicsMathematicsPanel = "UIPrefabs/MiniGame/BasicsMathematicsPanel.prefab";

	public const string CountingFruitsPanel = "UIPrefabs/MiniGame/CountingFruitsPanel.prefab";

	public const string DuoMiNuoGamePanel = "UIPrefabs/MiniGame/DuoMiNuoGamePanel.prefab";

	public const string FeedingTimePanel = "UIPrefabs/MiniGame/FeedingTimePanel.prefab";

	public const string BiscuitsPanel = "UIPrefabs/MiniGame/BiscuitsPanel.prefab";

	public const string CalculationPanel = "UIPrefabs/MiniGame/CalculationPanel.prefab";

	public const string StaffGauge1Panel = "UIPrefabs/MiniGame/StaffGauge1Panel.prefab";

	public const string StaffGauge2Panel = "UIPrefabs/MiniGame/StaffGauge2Panel.prefab";

	public const string Statistics1Panel = "UIPrefabs/MiniGame/Statistics1Panel.prefab";

	public const string Statistics2Panel = "UIPrefabs/MiniGame/Statistics2Panel.prefab";

	public const string FastMultiplicationPanel = "UIPrefabs/MiniGame/FastMultiplicationPanel.prefab";

	public const string FastOperationPanel = "UIPrefabs/MiniGame/FastOperationPanel.prefab";

	public const string CircusTroupePanel = "UIPrefabs/MiniGame/CircusTroupePanel.prefab";

	public const string CalendarPanel = "UIPrefabs/MiniGame/CalendarPanel.prefab";

	public const string FruitStandPanel = "UIPrefabs/MiniGame/FruitStandPanel.prefab";

	public const string MultiDigitOperationPanel = "UIPrefabs/MiniGame/MultiDigitOperationPanel.prefab";

	public const string FerrisWheelPanel = "UIPrefabs/MiniGame/FerrisWheelPanel.prefab";

	public const string LightItUpPanel = "UIPrefabs/MiniGame/LightItUpPanel.prefab";

	public const string HiddenNumberPanel = "UIPrefabs/MiniGame/HiddenNumberPanel.prefab";

	public const string WritingEqualityPanel = "UIPrefabs/MiniGame/WritingEqualityPanel.prefab";

	public const string FishTankPanel = "UIPrefabs/MiniGame/FishTankPanel.prefab";

	public const string PatternPanel = "UIPrefabs/MiniGame/PatternPanel.prefab";

	public const string GroceryStorePanel = "UIPrefabs/MiniGame/GroceryStorePanel.prefab";

	public const string TrainTimePanel = "UIPrefabs/MiniGame/TrainTimePanel.prefab";

	public const string MatchingGraphPanel = "UIPrefabs/MiniGame/MatchingGraphPanel.prefab";

	public const string ChinaCoinPanel = "UIPrefabs/MiniGame/ChinaCoinPanel.prefab";

	public const string LocationFindingPanel = "UIPrefabs/MiniGame/LocationFindingPanel.prefab";

	public const string TheNumberOfBalancePanel = "UIPrefabs/MiniGame/TheNumberOfBalancePanel.prefab";

	public const string RocketLaunchingPanel = "UIPrefabs/MiniGame/RocketLaunchingPanel.prefab";

	/// <summary>
	/// A bare file name with no folder, so the directory it sits in is not recorded here.
	/// </summary>
	public const string LOADINGPANEL = "LoadingPanel.prefab";

	/// <summary>
	/// From here through EvaluationRewardPanel the paths begin at a subfolder such as Start/ or
	/// Hall/ rather than at UIPrefabs/, so they are relative to a different base than the entries
	/// above.
	/// </summary>
	public const string RegisterPanel = "Start/RegisterPanel.prefab";

	public const string LoginPanel = "Start/LoginPanel.prefab";

	public const string RtrievePassPanel = "Start/RtrievePassPanel.prefab";

	public const string HallPanel = "Hall/HallPanel.prefab";

	public const string DefaultHintPanel = "Hall/DefaultHintPanel.prefab";

	public const string HomePagePanel = "Hall/HomePage/HomePagePanel.prefab";

	public const string GuideHintPanel = "Hall/HomePage/GuideHintPanel.prefab";

	public const string LearningSubjectsPanel = "Hall/Learn/LearningSubjectsPanel.prefab";

	public const string LearningOlympiadPanel = "Hall/Learn/LearningOlympiadPanel.prefab";

	public const string PreschoolSurveyPanel = "Hall/Learn/PreschoolSurveyPanel.prefab";

	public const string DoTheTitlePanel = "Hall/Topic/DoTheTitlePanel.prefab";

	public const string SubtitleDoTheTitlePanel = "Hall/Topic/SubtitleDoTheTitlePanel.prefab";

	public const string EnlargedShowPicturePanel = "Hall/Topic/EnlargedShowPicturePanel.prefab";

	/// <summary>
	/// Entries are not sorted by folder: RewardPanel returns to Hall/Learn after the Hall/Topic
	/// group, and SingInPanel below returns to Hall/HomePage.
	/// </summary>
	public const string RewardPanel = "Hall/Learn/RewardPanel.prefab";

	public const string VideoPanel = "Hall/Learn/VideoPanel.prefab";

	public const string ErrorBookPanel = "Hall/ErrorBook/ErrorBookPanel.prefab";

	public const string VulnerabilityAnalysisPanel = "Hall/ErrorBook/VulnerabilityAnalysisPanel.prefab";

	public const string TestPaperPanel = "Hall/TestPaper/TestPaperPanel.prefab";

	public const string DoTheExamPaperPanel = "Hall/TestPaper/DoTheExamPaperPanel.prefab";

	public const string TestPaperAnalysisPanel = "Hall/TestPaper/TestPaperAnalysisPanel.prefab";

	public const string SingInPanel = "Hall/HomePage/SingInPanel.prefab";

	public const string ExchangeDetailsPanel = "Hall/HomePage/ExchangeDetailsPanel.prefab";

	public const string MyPositionPanel = "Hall/MyPos/MyPositionPanel.prefab";

	public const string LearnMiniGamePanel = "Hall/Learn/LearnMiniGamePanel.prefab";

	public const string ClassAssignmentsPanel = "Hall/ClassAssignments/ClassAssignmentsPanel.prefab";

	public const string TaskDoTheTitlePanel = "Hall/Topic/TaskDoTheTitlePanel.prefab";

	public const string ClassAssignmentsReportPanel = "Hall/ClassAssignments/ClassAssignmentsReportPanel.prefab";

	/// <summary>
	/// The four OnlinePK panels share the Hall/OnlinePKPanel folder.
	/// </summary>
	public const string OnlinePKPanel = "Hall/OnlinePKPanel/OnlinePKPanel.prefab";

	public const string OnlinePKRoomPanel = "Hall/OnlinePKPanel/OnlinePKRoomPanel.prefab";

	public const string OnlinePKRankingPanel = "Hall/OnlinePKPanel/OnlinePKRankingPanel.prefab";

	public const string OnlinePKDoTheTitlePanel = "Hall/OnlinePKPanel/OnlinePKDoTheTitlePanel.prefab";

	public const string EvaluationRewardPanel = "Hall/Learn/EvaluationRewardPanel.prefab";

	/// <summary>
	/// These four use full project-relative paths beginning at Assets/GameData/Prefabs, a form
	/// distinct from both groups above.
	/// </summary>
	public const string GirlTeacher = "Assets/GameData/Prefabs/GirlTeacher.prefab";

	public const string TopicInputBox = "Assets/GameData/Prefabs/UGUI/TopicInputBox.prefab";

	public const string SpecialFormula = "Assets/GameData/Prefabs/UGUI/SpecialFormula.prefab";

	public const string StopSpeakControl = "Assets/GameData/Prefabs/UGUI/StopSpeakControl.prefab";

	/// <summary>
	/// MENUPANEL, TestOne and TestTwo are bare file names like LOADINGPANEL; the constant TestOne
	/// holds TestOnePanel.prefab, so its name and the file name differ.
	/// </summary>
	public const string MENUPANEL = "MenuPanel.prefab";

	public const string TestOne = "TestOnePanel.prefab";

	public const string TestTwo = "TestTwoPanel.prefab";

	/// <summary>
	/// EMPTYSCENE and MENUSCENE carry neither folder nor extension, unlike every entry above.
	/// </summary>
	public const string EMPTYSCENE = "Empty";

	public const string MENUSCENE = "Menu";
}
