/*
 * Registers the generated binding classes listed here with one ILRuntime AppDomain, so that
 * interpreted code can reach these host types through the generated wrappers. Initialize hands the
 * same domain to each binding class's Register method in a fixed, written sequence, and Shutdown
 * takes the domain too but does no work. Neither method keeps any state of its own, so every
 * effect lands in the domain that the caller passes in.
 */
using System;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static methods and no fields, so the domain argument is the only thing shared
    /// between calls.
    /// </summary>
    class CLRBindings
    {

        /// <summary>
        /// Calls the Register methods one after another in the order written, passing the same app
        /// to each. The domain is not checked for null here. Because these are plain sequential
        /// statements, an exception from any Register stops the run: the earlier registrations stay
        /// in the domain and the later ones never happen.
        /// </summary>
        public static void Initialize(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Initialize reaches a binding class only if its Register call appears in this list. A
            // class dropped from the list still compiles but is no longer called from here.
            Window_Binding.Register(app);
            UnityEngine_GameObject_Binding.Register(app);
            ClassAssignmentsReportPanel_Binding.Register(app);
            // Bindings for core System types sit among those for game and Unity types, with no
            // visible grouping by namespace.
            System_Int32_Binding.Register(app);
            // Singleton_My_1_UIManager and UIManager each have their own binding class and their
            // own call. The same pairing recurs for the other Singleton_My_1 and MonoSingleton_1
            // entries below, and registering one of a pair does not register the other.
            Singleton_My_1_UIManager_Binding.Register(app);
            UIManager_Binding.Register(app);
            MonoSingleton_1_UnityAndroidCommunicationDemo_Binding.Register(app);
            UnityAndroidCommunicationDemo_Binding.Register(app);
            UnityEngine_Component_Binding.Register(app);
            UnityEngine_Transform_Binding.Register(app);
            UnityEngine_UI_Toggle_Binding.Register(app);
            UnityEngine_WWWForm_Binding.Register(app);
            HttpRequestItem_Binding.Register(app);
            MonoSingleton_1_GameStart_Binding.Register(app);
            UnityEngine_MonoBehaviour_Binding.Register(app);
            System_String_Binding.Register(app);
            UnityEngine_Debug_Binding.Register(app);
            GameTool_Binding.Register(app);
            HTTPBack_Info_1_ClassTaskReportVO_Binding.Register(app);
            ClassTaskReportVO_Binding.Register(app);
            ClassTaskReportVO_tatal_Binding.Register(app);
            UnityEngine_UI_Text_Binding.Register(app);
            // List_1 entries carry their element type in the class name, so each element type has
            // a distinct binding class and its own call. An example is
            // System_Collections_Generic_List_1_SubjectTaskVO_Binding further down.
            System_Collections_Generic_List_1_ClassTaskReportVO_knowledge_P_Binding.Register(app);
            UnityEngine_Object_Binding.Register(app);
            UnityEngine_Vector3_Binding.Register(app);
            ClassTaskReportVO_knowledge_P_Binding.Register(app);
            UnityEngine_UI_Image_Binding.Register(app);
            GameStart_Binding.Register(app);
            TopicListVO_Binding.Register(app);
            UnityEngine_Behaviour_Binding.Register(app);
            ClassAssignmentsPanel_Binding.Register(app);
            WWWBack_List_1_SubjectTaskVO_Binding.Register(app);
            System_Collections_Generic_List_1_SubjectTaskVO_Binding.Register(app);
            // Enumerator bindings are separate classes from the list bindings beside them.
            // Removing the list call here would not remove the enumerator call, and the reverse
            // holds as well.
            System_Collections_Generic_List_1_SubjectTaskVO_Binding_Enumerator_Binding.Register(app);
            SubjectTaskVO_Binding.Register(app);
            GradeConst_Binding.Register(app);
            // Dictionary bindings name both key and value types. That makes this Int32-to-String
            // entry and the Int32-keyed dictionaries further down distinct registrations.
            System_Collections_Generic_Dictionary_2_Int32_String_Binding.Register(app);
            System_Collections_Generic_List_1_MyHomeworkVO_Binding.Register(app);
            System_Collections_Generic_List_1_MyHomeworkVO_Binding_Enumerator_Binding.Register(app);
            MyHomeworkVO_Binding.Register(app);
            UnityEngine_UI_Graphic_Binding.Register(app);
            System_IDisposable_Binding.Register(app);
            WWWBack_List_1_HistoryTaskVO_Binding.Register(app);
            System_Collections_Generic_List_1_HistoryTaskVO_Binding.Register(app);
            System_Collections_Generic_List_1_HistoryTaskVO_Binding_Enumerator_Binding.Register(app);
            HistoryTaskVO_Binding.Register(app);
            System_Char_Binding.Register(app);
            System_DateTime_Binding.Register(app);
            WWWBack_List_1_TeacherVO_Binding.Register(app);
            System_Collections_Generic_List_1_TeacherVO_Binding.Register(app);
            TeacherVO_Binding.Register(app);
            NetManager_Binding.Register(app);
            WWWBack_List_1_ClassVO_Binding.Register(app);
            System_Collections_Generic_List_1_ClassVO_Binding.Register(app);
            System_Collections_Generic_List_1_ClassVO_Binding_Enumerator_Binding.Register(app);
            ClassVO_Binding.Register(app);
            System_Collections_Generic_List_1_StudentVO_Binding.Register(app);
            System_Collections_Generic_List_1_StudentVO_Binding_Enumerator_Binding.Register(app);
            StudentVO_Binding.Register(app);
            UnityEngine_UI_InputField_Binding.Register(app);
            WWWBackFourInfo_Binding.Register(app);
            UnityEngine_RectTransform_Binding.Register(app);
            UnityEngine_Vector2_Binding.Register(app);
            System_Collections_IEnumerator_Binding.Register(app);
            HTTPBack_Info_1_TopicListVO_Binding.Register(app);
            UnityEngine_WaitForSeconds_Binding.Register(app);
            System_NotSupportedException_Binding.Register(app);
            DefaultHintPanel_Binding.Register(app);
            UnityEngine_ColorUtility_Binding.Register(app);
            ErrorBookPanel_Binding.Register(app);
            Answer_VO_Binding.Register(app);
            TopicVO_Binding.Register(app);
            HTTPBack_Info_1_ErrorFlagVO_Binding.Register(app);
            ErrorFlagVO_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorBookChapterItem_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorBookChapter_VO_Binding.Register(app);
            ErrorBookChapterItem_Binding.Register(app);
            UnityEngine_PlayerPrefs_Binding.Register(app);
            ErrorBookGuide_Binding.Register(app);
            ButtonControl_Binding.Register(app);
            WWWBack_List_1_ErrorBookChapter_VO_Binding.Register(app);
            System_Collections_Generic_List_1_TopicVideoVO_Binding.Register(app);
            System_Collections_Generic_List_1_TopicVideoVO_Binding_Enumerator_Binding.Register(app);
            TopicVideoVO_Binding.Register(app);
            videoItem_Binding.Register(app);
            ErrorBookTopicItem_Binding.Register(app);
            HTTPBack_Info_1_WaitAnalysis_VO_List_Binding.Register(app);
            WaitAnalysis_VO_List_Binding.Register(app);
            System_Collections_Generic_List_1_WaitAnalysis_VO_Binding.Register(app);
            WaitAnalysis_VO_Binding.Register(app);
            System_Collections_Generic_List_1_TopicVO_Binding.Register(app);
            System_Collections_Generic_List_1_TopicVO_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_WaitAnalysis_VO_Binding_Enumerator_Binding.Register(app);
            AnalyticDiagram_VO_Binding.Register(app);
            System_Collections_Generic_List_1_AnalyticDiagram_VO_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_AnalyticDiagram_VO_Binding.Register(app);
            WWWBack_List_1_AnalyticDiagram_VO_Binding.Register(app);
            System_Collections_Generic_List_1_AnalyticDiagram_VO_Binding_Enumerator_Binding.Register(app);
            WWWBack_List_1_ErrorBookHomePage_VO_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorBookHomePage_VO_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorBookHomePage_VO_Binding_Enumerator_Binding.Register(app);
            ErrorBookHomePage_VO_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorAnalysisChartItem_Binding.Register(app);
            VulnerabilityAnalysisPanel_Binding.Register(app);
            ErrorAnalysisChartItem_Binding.Register(app);
            WWWBack_List_1_TopicVideoVO_Binding.Register(app);
            System_Collections_Generic_List_1_ErrorAnalysisChartItem_Binding_Enumerator_Binding.Register(app);
            HallPanel_Binding.Register(app);
            UnityEngine_UI_Dropdown_Binding.Register(app);
            // UnityEvent_1 bindings exist per argument type: Int32 here, with String and Boolean
            // further down. The non-generic UnityEvent has a call of its own.
            UnityEngine_Events_UnityEvent_1_Int32_Binding.Register(app);
            UnityEngine_CanvasGroup_Binding.Register(app);
            AccountVo_Binding.Register(app);
            UserInfo_Binding.Register(app);
            NoviceGuidance_Binding.Register(app);
            WWWBack_List_1_GraInfo_Binding.Register(app);
            HTTPBack_Info_1_UserInfo_Binding.Register(app);
            System_Object_Binding.Register(app);
            AppConfigure_Binding.Register(app);
            AddPritevioCoin_Binding.Register(app);
            UnityEngine_UI_Button_Binding.Register(app);
            UnityEngine_Events_UnityEvent_Binding.Register(app);
            UnityEngine_UI_Selectable_Binding.Register(app);
            UnityEngine_Color_Binding.Register(app);
            FirstLandingPanel_Binding.Register(app);
            MonoSingleton_1_TuLing_Binding.Register(app);
            Singleton_My_1_ObjectManager_Binding.Register(app);
            ObjectManager_Binding.Register(app);
            TuLing_Binding.Register(app);
            testScreenToWord_Binding.Register(app);
            MonoSingleton_1_TestGirl_Binding.Register(app);
            TestGirl_Binding.Register(app);
            AnimatorEvent_Binding.Register(app);
            ShareSDKComponent_Binding.Register(app);
            WWWBackDetectionUpdate_Binding.Register(app);
            UnityEngine_Application_Binding.Register(app);
            MonoSingleton_1_TtsDemo_Binding.Register(app);
            TtsDemo_Binding.Register(app);
            GuideHintPanel_Binding.Register(app);
            System_Collections_Generic_List_1_Transform_Binding.Register(app);
            System_Collections_Generic_List_1_String_Binding.Register(app);
            HomePagePanel_Binding.Register(app);
            RecentStudies_Binding.Register(app);
            WWWBack_ShareType_Binding.Register(app);
            ShareInfo_Binding.Register(app);
            ExchangeDetailsPanel_Binding.Register(app);
            PayPanel_new_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_String_Binding.Register(app);
            HTTPBack_Info_1_Purchase_VIP_Binding.Register(app);
            Purchase_VIP_Binding.Register(app);
            Purchase_2_VO_Binding.Register(app);
            TestPaperListVONew_Binding.Register(app);
            System_Collections_Generic_List_1_Purchase_2_VO_Binding.Register(app);
            SubjectVO_Binding.Register(app);
            WWWBack_List_1_Purchase_2_VO_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Boolean_Binding.Register(app);
            System_Single_Binding.Register(app);
            SingInPanel_Binding.Register(app);
            HTTPBack_Info_1_SingInVO_Binding.Register(app);
            SingInVO_Binding.Register(app);
            System_Collections_Generic_List_1_SingInDayControl_Binding.Register(app);
            SingInDayControl_Binding.Register(app);
            System_Collections_Generic_List_1_SingInDayInfo_Binding.Register(app);
            SingInDayInfo_Binding.Register(app);
            EvaluationRewardPanel_Binding.Register(app);
            EvaluationVO_Binding.Register(app);
            System_Collections_Generic_List_1_EvaluationVO_Binding.Register(app);
            System_Collections_Generic_List_1_EvaluationVO_Binding_Enumerator_Binding.Register(app);
            EvaluationReportVO_Binding.Register(app);
            HTTPBack_Info_1_EvaluationReportVO_Binding.Register(app);
            System_Collections_Generic_List_1_EvaluationKnowledge_analysisVO_Binding.Register(app);
            System_Collections_Generic_List_1_EvaluationKnowledge_analysisVO_Binding_Enumerator_Binding.Register(app);
            EvaluationKnowledge_analysisVO_Binding.Register(app);
            LearningOlympiadPanel_Binding.Register(app);
            WWWBack_List_1_SubjectVO_Binding.Register(app);
            System_Collections_Generic_List_1_SubjectVO_Binding.Register(app);
            System_Collections_Generic_List_1_SubjectVO_Binding_Enumerator_Binding.Register(app);
            WWWBack_List_1_SubjectLevel_Binding.Register(app);
            System_Collections_Generic_List_1_SubjectLevel_Binding.Register(app);
            System_Collections_Generic_List_1_SubjectLevel_Binding_Enumerator_Binding.Register(app);
            SubjectLevel_Binding.Register(app);
            WWWBack_List_1_ChapterVO_Binding.Register(app);
            System_Collections_Generic_List_1_ChapterVO_Binding.Register(app);
            ChapterVO_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_List_1_GameObject_Binding.Register(app);
            System_Collections_Generic_List_1_GameObject_Binding.Register(app);
            System_Collections_Generic_List_1_CheckpointParent_Binding.Register(app);
            System_Collections_Generic_List_1_ChapterVO_Binding_Enumerator_Binding.Register(app);
            OpenOlympiadCheckpoint_Binding.Register(app);
            CheckpointParent_Binding.Register(app);
            WWWBack_List_1_EvaluationVO_Binding.Register(app);
            UnityEngine_Rect_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_Transform_Binding_Enumerator_Binding.Register(app);
            HTTPBack_Info_1_DoTheTopic_VO_Binding.Register(app);
            DoTheTopic_VO_Binding.Register(app);
            System_Collections_Generic_List_1_CheckpointParent_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_GameObject_Binding_Enumerator_Binding.Register(app);
            LearningSubjectsPanel_Binding.Register(app);
            subjectItem_Binding.Register(app);
            System_Collections_Generic_List_1_GraInfo_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding.Register(app);
            GraInfo_Binding.Register(app);
            UIDropdownItem_Binding.Register(app);
            // The KeyCollection and its Enumerator for the Int32-to-Int32 dictionary are two more
            // classes with their own calls. They are separate from the dictionary binding
            // registered three lines above.
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_subjectItem_Binding.Register(app);
            System_Collections_Generic_List_1_subjectItem_Binding_Enumerator_Binding.Register(app);
            RecentStudiesInfo_Binding.Register(app);
            ChapterItem_Binding.Register(app);
            System_Collections_Generic_List_1_Checkpoint_Binding.Register(app);
            System_Collections_Generic_List_1_Checkpoint_Binding_Enumerator_Binding.Register(app);
            Checkpoint_Binding.Register(app);
            // Third-party library types, such as this JSON mapper and the Newtonsoft and BestHTTP
            // entries further down, are registered through the same AppDomain as everything else.
            LitJson_JsonMapper_Binding.Register(app);
            System_Collections_Generic_List_1_TestMiniChapter_Binding.Register(app);
            TestMiniChapter_Binding.Register(app);
            TestMiniGame_Binding.Register(app);
            System_Collections_Generic_List_1_TestMiniGame_Binding.Register(app);
            LearnMiniGamePanel_Binding.Register(app);
            GameChapterItem_Binding.Register(app);
            PreschoolSurveyPanel_Binding.Register(app);
            HTTPBack_Info_1_PreschoolSurvey_VO_Binding.Register(app);
            PreschoolSurvey_VO_Binding.Register(app);
            PreschoolSurveyGuide_Binding.Register(app);
            System_Collections_Generic_List_1_Toggle_Binding.Register(app);
            WWWBack_List_1_PointAnalysis_VO_Binding.Register(app);
            System_Collections_Generic_List_1_PointAnalysis_VO_Binding.Register(app);
            System_Collections_Generic_List_1_PointAnalysis_VO_Binding_Enumerator_Binding.Register(app);
            PointAnalysisItem_Binding.Register(app);
            ModularAnalysis_Binding.Register(app);
            System_Collections_Generic_List_1_Toggle_Binding_Enumerator_Binding.Register(app);
            RewardPanel_Binding.Register(app);
            MonoSingleton_1_SharePhoto_Binding.Register(app);
            SharePhoto_Binding.Register(app);
            System_Collections_Generic_List_1_Image_Binding.Register(app);
            System_Collections_Generic_List_1_Image_Binding_Enumerator_Binding.Register(app);
            VideoPanel_Binding.Register(app);
            UnityEngine_Time_Binding.Register(app);
            productdanmu_Binding.Register(app);
            System_Collections_Generic_List_1_BarrageVO_Binding.Register(app);
            BarrageVO_Binding.Register(app);
            System_Collections_Generic_List_1_BarrageVO_Binding_Enumerator_Binding.Register(app);
            WWWBack_List_1_BarrageVO_Binding.Register(app);
            RenderHeads_Media_AVProVideo_Demos_VCR_Binding.Register(app);
            MyHeadPortraitHelper_Binding.Register(app);
            InteractiveIOS_Binding.Register(app);
            MonoSingleton_1_TestIos_Binding.Register(app);
            TestIos_Binding.Register(app);
            SoundController_Binding.Register(app);
            SoundManagement_Binding.Register(app);
            BoardGamePanel_Binding.Register(app);
            MyPositionPanel_Binding.Register(app);
            // This list binding and UnityEngine_UI_Dropdown_Binding_OptionData_Binding further
            // down are separate classes, and each needs its own call.
            System_Collections_Generic_List_1_UnityEngine_UI_Dropdown_Binding_OptionData_Binding.Register(app);
            System_Collections_Generic_List_1_GraInfo_Binding_Enumerator_Binding.Register(app);
            MyChemistryPanel_Binding.Register(app);
            OnlinePKDoTheTitlePanel_Binding.Register(app);
            GIFPlay_Binding.Register(app);
            CqTweenT_1_Vector3_Binding.Register(app);
            UnityEngine_AudioSource_Binding.Register(app);
            CqTweenControl_Binding.Register(app);
            UnityEngine_JsonUtility_Binding.Register(app);
            SocketBackObject_List_1_PKTopicVO_Binding.Register(app);
            PK_RoomData_Binding.Register(app);
            System_Collections_Generic_List_1_PKTopicVO_Binding.Register(app);
            PKEndBackVO_Binding.Register(app);
            System_Random_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding.Register(app);
            // The ValueCollection, KeyCollection and their Enumerators for
            // Dictionary_2_Int32_GameObject are split between this spot and a few lines below.
            // Edits to that dictionary's bindings need to look at both places.
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            SubmitCheckBackVO_Binding.Register(app);
            PKTopicVO_Binding.Register(app);
            System_Collections_Generic_List_1_SubmitCheckBackVO_Binding.Register(app);
            System_Collections_Generic_List_1_ChoiceTopic_SV_Item_Binding.Register(app);
            CqTweenData_Binding.Register(app);
            System_Collections_Generic_List_1_PK_NewPushUserData_Binding.Register(app);
            System_Collections_Generic_List_1_PK_NewPushUserData_Binding_Enumerator_Binding.Register(app);
            PK_NewPushUserData_Binding.Register(app);
            SocketBackObject_1_SubmitCheckBackVO_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            SocketBackObject_List_1_PKEndBackVO_Binding.Register(app);
            System_Collections_Generic_List_1_PKEndBackVO_Binding.Register(app);
            System_Collections_Generic_List_1_PKEndBackVO_Binding_Enumerator_Binding.Register(app);
            RecordItem_Binding.Register(app);
            SocketBackObject_1_PKTopicVO_Binding.Register(app);
            System_Collections_Generic_List_1_ChoiceTopic_SV_Item_Binding_Enumerator_Binding.Register(app);
            ChoiceTopic_SV_Item_Binding.Register(app);
            TextAndGraphicManage_Binding.Register(app);
            TextAndGraphics_Binding.Register(app);
            WebSocketSendData_PK_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_String_Binding.Register(app);
            SocketBackObject_1_PK_ManMachineInfo_Binding.Register(app);
            PK_ManMachineInfo_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_PK_MyAnswer_Binding.Register(app);
            PK_MyAnswer_Binding.Register(app);
            Newtonsoft_Json_JsonConvert_Binding.Register(app);
            UnityEngine_WaitForEndOfFrame_Binding.Register(app);
            UnityEngine_UI_GridLayoutGroup_Binding.Register(app);
            OnlinePKRankingPanel_Binding.Register(app);
            HTTPBack_Info_1_PankingUserMyInfo_Binding.Register(app);
            PankingUserMyInfo_Binding.Register(app);
            HTTPBack_Info_1_PankingUserList_Binding.Register(app);
            PankingUserList_Binding.Register(app);
            System_Collections_Generic_List_1_PankingUserInfo_Binding.Register(app);
            System_Collections_Generic_List_1_PankingUserInfo_Binding_Enumerator_Binding.Register(app);
            PankingUserInfo_Binding.Register(app);
            OnlinePKRoomPanel_Binding.Register(app);
            SocketBackObject_1_PK_NewPushUserData_Binding.Register(app);
            SocketBackObject_1_PK_NewExitUserInfo_Binding.Register(app);
            PK_NewExitUserInfo_Binding.Register(app);
            UnityEngine_GUIUtility_Binding.Register(app);
            UrlConsts_Binding.Register(app);
            OnlinePKPanel_Binding.Register(app);
            EnhanceScrollView_Binding.Register(app);
            PatternItem_Interface_Binding.Register(app);
            System_Collections_Generic_List_1_EnhanceItem_Binding.Register(app);
            System_Collections_Generic_List_1_Button_Binding.Register(app);
            System_Collections_Generic_List_1_Button_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_Text_Binding.Register(app);
            System_Collections_Generic_List_1_Text_Binding_Enumerator_Binding.Register(app);
            // This is the only entry whose name includes ILTypeInstance, ILRuntime's type for
            // instances of interpreted classes.
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
            WabData_New_Binding.Register(app);
            System_Collections_Generic_Queue_1_String_Binding.Register(app);
            SocketBackObject_1_String_Binding.Register(app);
            BestHTTP_WebSocket_WebSocket_Binding.Register(app);
            BestHTTP_HTTPRequest_Binding.Register(app);
            BestHTTP_HTTPResponse_Binding.Register(app);
            System_Exception_Binding.Register(app);
            UnityEngine_UI_Dropdown_Binding_OptionData_Binding.Register(app);
            UnityEngine_Events_UnityEventBase_Binding.Register(app);
            SocketBackObject_List_1_PK_NewPushUserData_Binding.Register(app);
            SocketBackObject_1_PK_RoomData_Binding.Register(app);
            DoTheExamPaperPanel_Binding.Register(app);
            AuxiliaryScrollRect_1_Binding.Register(app);
            NavigationIdentification_Binding.Register(app);
            TestPaperNameAndSubjectId_Binding.Register(app);
            HTTPBack_Info_1_TestPaperContentVO_Binding.Register(app);
            TestPaperContentVO_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperTopicVO_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperTopicVO_Binding_Enumerator_Binding.Register(app);
            AuxiliaryScrollRectChangeCanvas_Binding.Register(app);
            System_Math_Binding.Register(app);
            System_Collections_Generic_List_1_NavigationIndexItem_Binding.Register(app);
            NavigationIndexItem_Binding.Register(app);
            System_Collections_Generic_List_1_NewTopicTypeBase_Binding.Register(app);
            TestPaperTopicVO_Binding.Register(app);
            TestPaperReportInfo_Binding.Register(app);
            HTTPBack_Info_1_TestPaperRequestBack_Binding.Register(app);
            TestPaperRequestBack_Binding.Register(app);
            HTTPBack_Info_1_TestPaperAnalysisReport_Binding.Register(app);
            AddToFolderData_Binding.Register(app);
            NewTopicTypeBase_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Answer_Binding.Register(app);
            Answer_Binding.Register(app);
            RealPK_ChoiceTopic_New_Binding.Register(app);
            RealPK_FillEmptyTopic_New_Binding.Register(app);
            RealPK_JudgeTopic_New_Binding.Register(app);
            RealPK_MultipleTopic_New_Binding.Register(app);
            RealPK_AnswerTopic_New_Binding.Register(app);
            System_Collections_Generic_List_1_NewTopicTypeBase_Binding_Enumerator_Binding.Register(app);
            AuxiliaryScrollRect_2_Binding.Register(app);
            VideoExhibitionPanel_Binding.Register(app);
            TestPaperAnalysisPanel_Binding.Register(app);
            TestPaperAnalysisReport_Binding.Register(app);
            OverallReport_Binding.Register(app);
            DifficultyPanel_Binding.Register(app);
            KnowledgePointsPanel_Binding.Register(app);
            TestPaperPanel_Binding.Register(app);
            TestPaperItem_Binding.Register(app);
            HTTPBack_Info_1_TestPaperHomePageInfo_Binding.Register(app);
            TestPaperHomePageInfo_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperNameAndSubjectId_Binding.Register(app);
            HTTPBack_Info_1_MoreTestPaperListInfo_Binding.Register(app);
            MoreTestPaperListInfo_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperListVONew_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_GameObject_Binding.Register(app);
            HTTPBack_Info_1_TestPaperChoiceListData_Binding.Register(app);
            TestPaperChoiceListData_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperChoiceItem_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperChoiceItem_Binding_Enumerator_Binding.Register(app);
            TestPaperChoiceItem_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_GameObject_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_TestPaperListVONew_Binding_Enumerator_Binding.Register(app);
            DoTheTitlePanel_Binding.Register(app);
            DoTheTitlePanelGuide_Binding.Register(app);
            GettingStarsSlider_Binding.Register(app);
            DoTheTitle_ChoiceTopic_Binding.Register(app);
            DoTheTitle_FillEmptyTopic_Binding.Register(app);
            DoTheTitle_JudgeTopic_Binding.Register(app);
            DoTheTitle_MultipleTopic_Binding.Register(app);
            DoTheTitle_AnswerTopic_Binding.Register(app);
            EnlargedShowPicturePanel_Binding.Register(app);
            UnityEngine_Sprite_Binding.Register(app);
            UnityEngine_Texture_Binding.Register(app);
            SubtitleDoTheTitlePanel_Binding.Register(app);
            // Answer_6 and Answer_7 each come with a String-keyed dictionary binding registered
            // just before them. This mirrors Dictionary_2_String_Answer and Answer earlier in the
            // list.
            System_Collections_Generic_Dictionary_2_String_Answer_6_Binding.Register(app);
            Answer_6_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Answer_7_Binding.Register(app);
            Answer_7_Binding.Register(app);
            BreakthroughProgress_Binding.Register(app);
            TaskDoTheTitlePanel_Binding.Register(app);
            LoginPanel_Binding.Register(app);
            WebSocketSendData_Binding.Register(app);
            WebSocketSimpet_New_Binding.Register(app);
            HTTPBack_Info_1_AppConfigure_Binding.Register(app);
            RegisterPanel_Binding.Register(app);
            UnityEngine_Random_Binding.Register(app);
            RtrievePassPanel_Binding.Register(app);
            LoadingPanel_Binding.Register(app);
            GameMapManager_Binding.Register(app);
            UnityEngine_UI_Slider_Binding.Register(app);
            MenuPanel_Binding.Register(app);
            Singleton_My_1_ResourceManager_Binding.Register(app);
            ResourceManager_Binding.Register(app);
            Singleton_My_1_ConfigerManager_Binding.Register(app);
            ConfigerManager_Binding.Register(app);
            MonsterData_Binding.Register(app);
            System_Collections_Generic_List_1_MonsterBase_Binding.Register(app);
            MonsterBase_Binding.Register(app);
            UnityEngine_Input_Binding.Register(app);
            // This Register is the one in CLRBingdingTestClass_Binding. It redirects
            // DoSomeTest(int, float) to a handler that calls the method directly.
            CLRBingdingTestClass_Binding.Register(app);
            Singleton_My_1_ILRuntimeManager_Binding.Register(app);
            ILRuntimeManager_Binding.Register(app);
            TestClassBase_Binding.Register(app);
            // When this call returns, every Register listed above has run, since nothing in
            // Initialize branches or returns early.
            TestTwoPanel_Binding.Register(app);
        }

        /// <summary>
        /// Does nothing with app, so redirections added by Initialize stay registered after it is
        /// called. Calling it any number of times has no effect.
        /// </summary>
        public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
        }
    }
}
