using System;
using Sage.ObjectStore;
using Sage.Common.Exceptions;
using Sage.Common.DataAccess;
using Sage.Common.Api.BusinessEntities;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Represents a View based on the AnalysisCodeMapping and view class
    /// </summary>
    /// <remarks>
    /// The properties below are shown for reference purposes only.  They form part of the
    /// interface used by the application.  You should *not* remove the defined properties
    /// in this class.
    /// <list type="bullet">
    ///  <item>This field corresponds to <see cref="AnalysisHeadingName" /></item>
    ///  <item>This field corresponds to <see cref="AnalysisValueName" /></item>
    /// </list>
    /// </remarks>
    public abstract class TraderAnalysisCodesView:View
    {
        #region Fields
        /// <summary>
        /// These are the field name strings for the two abstract properties below.
        /// </summary>
        public const string FIELD_ANALYSISHEADINGNAME = "AnalysisHeadingName";
        public const string FIELD_ANALYSISVALUENAME = "AnalysisValueName";

        /// <summary>
        /// These are protected so a derived class can back its getters with them.
        /// </summary>
        protected Field _oAnalysisHeadingName;
        protected Field _oAnalysisValueName;
        #endregion
        #region Properties
        
        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the AnalysisHeadingName field.
        /// Description = Friendly property name 
        /// DBType = String
        /// </remarks>
        public abstract String AnalysisHeadingName
        {
            // Both getters are abstract, so each derived class decides what backs them. Neither
            // has a setter at this level.
            get;
        }
        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the AnalysisValueName field.
        /// Description = Friendly property name 
        /// DBType = String
        /// </remarks>
        public abstract String AnalysisValueName
        {
            get;
        }
    #endregion
    }
}
