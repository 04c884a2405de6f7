namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class SurveyResult : global::Microsoft.LightSwitch.Internal.IEntityImplementationHost, global::System.ComponentModel.INotifyPropertyChanged
    {
        private readonly DetailsClass.IImplementation _Implementation;

        public SurveyResult(DetailsClass.IImplementation implementation)
        {
            this._Implementation = implementation;
            ((global::Microsoft.LightSwitch.Internal.IEntityImplementation)implementation).Initialize(this);
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void global::Microsoft.LightSwitch.Internal.IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public string Question
        {
            get
            {
                return this._Implementation.Question;
            }
        }

        public global::System.Nullable<int> TotalResponses
        {
            get
            {
                return this._Implementation.TotalResponses;
            }
        }

        public global::System.Nullable<int> ChoiceOne
        {
            get
            {
                return this._Implementation.ChoiceOne;
            }
        }

        public global::System.Nullable<int> ChoiceTwo
        {
            get
            {
                return this._Implementation.ChoiceTwo;
            }
        }

        public global::System.Nullable<int> ChoiceThree
        {
            get
            {
                return this._Implementation.ChoiceThree;
            }
        }

        public global::System.Nullable<int> ChoiceFour
        {
            get
            {
                return this._Implementation.ChoiceFour;
            }
        }

        public int QuestionId
        {
            get
            {
                return this._Implementation.QuestionId;
            }
        }

        public int SurveyId
        {
            get
            {
                return this._Implementation.SurveyId;
            }
        }

        public string ChoiceOneText
        {
            get
            {
                return this._Implementation.ChoiceOneText;
            }
        }

        public string ChoiceTwoText
        {
            get
            {
                return this._Implementation.ChoiceTwoText;
            }
        }

        public string ChoiceThreeText
        {
            get
            {
                return this._Implementation.ChoiceThreeText;
            }
        }

        public string ChoiceFourText
        {
            get
            {
                return this._Implementation.ChoiceFourText;
            }
        }

        public sealed class DetailsClass
        {
            public interface IImplementation
            {
                string Question { get; set; }
                global::System.Nullable<int> TotalResponses { get; set; }
                global::System.Nullable<int> ChoiceOne { get; set; }
                global::System.Nullable<int> ChoiceTwo { get; set; }
                global::System.Nullable<int> ChoiceThree { get; set; }
                global::System.Nullable<int> ChoiceFour { get; set; }
                int QuestionId { get; set; }
                int SurveyId { get; set; }
                string ChoiceOneText { get; set; }
                string ChoiceTwoText { get; set; }
                string ChoiceThreeText { get; set; }
                string ChoiceFourText { get; set; }
            }
        }
    }
}
