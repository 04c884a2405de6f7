namespace LightSwitchApplication.Implementation
{
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="SurveyResult")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.Serializable()]
    public partial class SurveyResult : global::System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.SurveyResult.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        #region Host member

        // A reference to the EntityObject host wrapper object.
        // If this is null, then the entity is detached.
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

        // Provides access to the host wrapper object.
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        // Called by the host wrapper to initialize this instance with its wrapper.
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }

        #endregion
    
        partial void OnQuestionChanging(string value);
        partial void OnQuestionChanged();
        
        partial void OnTotalResponsesChanging(global::System.Nullable<int> value);
        partial void OnTotalResponsesChanged();
        
        partial void OnChoiceOneChanging(global::System.Nullable<int> value);
        partial void OnChoiceOneChanged();
        
        partial void OnChoiceTwoChanging(global::System.Nullable<int> value);
        partial void OnChoiceTwoChanged();
        
        partial void OnChoiceThreeChanging(global::System.Nullable<int> value);
        partial void OnChoiceThreeChanged();
        
        partial void OnChoiceFourChanging(global::System.Nullable<int> value);
        partial void OnChoiceFourChanged();
        
        partial void OnQuestionIdChanging(int value);
        partial void OnQuestionIdChanged();
        
        partial void OnSurveyIdChanging(int value);
        partial void OnSurveyIdChanged();
        
        partial void OnChoiceOneTextChanging(string value);
        partial void OnChoiceOneTextChanged();
        
        partial void OnChoiceTwoTextChanging(string value);
        partial void OnChoiceTwoTextChanged();
        
        partial void OnChoiceThreeTextChanging(string value);
        partial void OnChoiceThreeTextChanged();
        
        partial void OnChoiceFourTextChanging(string value);
        partial void OnChoiceFourTextChanged();

        #region Factory Method
    
        /// <summary>
        /// Create a new SurveyResult object.
        /// </summary>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="surveyId">Initial value of the SurveyId property.</param>
        public static SurveyResult CreateSurveyResult(global::System.Int32 questionId, global::System.Int32 surveyId)
        {
            return new SurveyResult {QuestionId = questionId, SurveyId = surveyId};
        }
        
        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public  string Question
        {
            get
            {
                return this._Question;
            }
            set
            {
                this.OnQuestionChanging(value);
                this.ReportPropertyChanging("Question");
                this._Question = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Question");
                this.OnQuestionChanged();
            }
        }
        private string _Question;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TotalResponses
        {
            get
            {
                return this._TotalResponses;
            }
            set
            {
                this.OnTotalResponsesChanging(value);
                this.ReportPropertyChanging("TotalResponses");
                this._TotalResponses = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalResponses");
                this.OnTotalResponsesChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _TotalResponses;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ChoiceOne
        {
            get
            {
                return this._ChoiceOne;
            }
            set
            {
                this.OnChoiceOneChanging(value);
                this.ReportPropertyChanging("ChoiceOne");
                this._ChoiceOne = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChoiceOne");
                this.OnChoiceOneChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ChoiceOne;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ChoiceTwo
        {
            get
            {
                return this._ChoiceTwo;
            }
            set
            {
                this.OnChoiceTwoChanging(value);
                this.ReportPropertyChanging("ChoiceTwo");
                this._ChoiceTwo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChoiceTwo");
                this.OnChoiceTwoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ChoiceTwo;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ChoiceThree
        {
            get
            {
                return this._ChoiceThree;
            }
            set
            {
                this.OnChoiceThreeChanging(value);
                this.ReportPropertyChanging("ChoiceThree");
                this._ChoiceThree = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChoiceThree");
                this.OnChoiceThreeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ChoiceThree;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ChoiceFour
        {
            get
            {
                return this._ChoiceFour;
            }
            set
            {
                this.OnChoiceFourChanging(value);
                this.ReportPropertyChanging("ChoiceFour");
                this._ChoiceFour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChoiceFour");
                this.OnChoiceFourChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ChoiceFour;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QuestionId
        {
            get
            {
                return this._QuestionId;
            }
            set
            {
                if (this._QuestionId != value)
                {
                    this.OnQuestionIdChanging(value);
                    this.ReportPropertyChanging("QuestionId");
                    this._QuestionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("QuestionId");
                    this.OnQuestionIdChanged();
                }
            }
        }
        private global::System.Int32 _QuestionId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SurveyId
        {
            get
            {
                return this._SurveyId;
            }
            set
            {
                this.OnSurveyIdChanging(value);
                this.ReportPropertyChanging("SurveyId");
                this._SurveyId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SurveyId");
                this.OnSurveyIdChanged();
            }
        }
        private global::System.Int32 _SurveyId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChoiceOneText
        {
            get
            {
                return this._ChoiceOneText;
            }
            set
            {
                this.OnChoiceOneTextChanging(value);
                this.ReportPropertyChanging("ChoiceOneText");
                this._ChoiceOneText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChoiceOneText");
                this.OnChoiceOneTextChanged();
            }
        }
        private string _ChoiceOneText;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChoiceTwoText
        {
            get
            {
                return this._ChoiceTwoText;
            }
            set
            {
                this.OnChoiceTwoTextChanging(value);
                this.ReportPropertyChanging("ChoiceTwoText");
                this._ChoiceTwoText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChoiceTwoText");
                this.OnChoiceTwoTextChanged();
            }
        }
        private string _ChoiceTwoText;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChoiceThreeText
        {
            get
            {
                return this._ChoiceThreeText;
            }
            set
            {
                this.OnChoiceThreeTextChanging(value);
                this.ReportPropertyChanging("ChoiceThreeText");
                this._ChoiceThreeText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChoiceThreeText");
                this.OnChoiceThreeTextChanged();
            }
        }
        private string _ChoiceThreeText;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChoiceFourText
        {
            get
            {
                return this._ChoiceFourText;
            }
            set
            {
                this.OnChoiceFourTextChanging(value);
                this.ReportPropertyChanging("ChoiceFourText");
                this._ChoiceFourText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChoiceFourText");
                this.OnChoiceFourTextChanged();
            }
        }
        private string _ChoiceFourText;

        #endregion

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected override void OnPropertyChanged(global::System.String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host = this.__host;
            if (host != null)
            {
                host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
