using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SymeVia.BimCore.Enums;
using SymeVia.BimCore.Services.ElementProviders;
using SymeVia.Revit.Extentions.Calculate.Heating;
using SymeVia.Revit.Extentions.Common.Controls;
using SymeVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using SymeVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using SymeVia.Revit.Extentions.Forms;
using Xunit;
using ML = Ac.Mui.Localization;

namespace SymeVia.Tests
{
    public class BimCoreAndExtentionsTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfThatClass()
        {
            var doc = new Document();
            var symbol = doc.Add(new FamilySymbol());
            doc.Add(new Element());
            Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void RadiatorSymbolInfoPrintsSymbolIdPowerAndLength()
        {
            var symbol = new FamilySymbol();
            Assert.Equal("symbolId=" + symbol.Id.IntegerValue + ";Power=1500;Length=2",
                new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        }

        [Fact]
        public void RowsSortByDefaultIndex()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 2, 1, true)
            };
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { "a", "c", "b" }, rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void GroupFieldsPassInEnglishAndTranslateInAnotherLanguage()
        {
            var fields = new[] { "Identity Data", "Other", "Graphics", "Phasing" };
            Assert.Equal(fields, fields.Select(ListViewFieldsTranslation.TranslateGroupField));
            ML.Language = "de";
            try
            {
                // The stand-in has no German table, so each known group gives the caller's default.
                Assert.Equal(new[] { "Identity Data.", "Other.", "Graphics.", "Phasing" },
                    fields.Select(ListViewFieldsTranslation.TranslateGroupField));
            }
            finally
            {
                ML.Language = "en";
            }
        }

        [Fact]
        public void SortMarkViewItemPrintsItsMarksAndIds()
        {
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5", LastCalculatedSortMarkId = "4" };
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : 4",
                item.ToString());
        }

        [Fact]
        public void AdditionalParamEntriesCarryTheirIdsTextsAndChecks()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.False(byConfig.Uid.IsCreateSharedParamGuid());

            var create = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var createInfo = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.Equal(("<Create New Shared Parameter>", "<Create New Shared Parameter>", StorageType.None, true),
                (create.Name, createInfo.Name, createInfo.StorageType, createInfo.Virtual));
            Assert.True(create.Uid.IsCreateSharedParamGuid() && createInfo.Uid.IsCreateSharedParamGuid());

            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal(("Sort Mark Number", ParameterSource.SharedParameter, StorageType.Integer, true),
                (sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void SwallowerRollsBackOnThreeAttemptsOrCannotMakeTypeElseContinues()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(Guid.NewGuid());

            var failures = new FailuresAccessor();
            var message = failures.PostFailure(other);
            failures.AttemptResolution(message, FailureResolutionType.Default);
            failures.AttemptResolution(message, FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(failures));

            var cannotMakeType = new FailuresAccessor();
            cannotMakeType.PostFailure(other);
            cannotMakeType.PostFailure(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(cannotMakeType));

            failures.AttemptResolution(message, FailureResolutionType.Default);
            var dialog = new StringWriter();
            var old = Console.Error;
            Console.SetError(dialog);
            try
            {
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(failures));
            }
            finally
            {
                Console.SetError(old);
            }
            Assert.Contains("Cannot resolve failures - transaction will be rolled back.", dialog.ToString());
        }
    }
}
