using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Prism.Events;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Host;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.NoggingNew;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Preload;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;
using SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using Xunit;

namespace SymeVia.Tests
{
    public class FramingLogicTests
    {
        private static XYZ P(double x, double y, double z) => new XYZ(x, y, z);

        [Fact]
        public void JoinedCrippleSettingsCopyTheTopCrippleValues()
        {
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { Spacing = 1.5, MinLength = 0.25 });
            Assert.Equal(1.5, joined.Spacing);
            Assert.Equal(0.25, joined.MinLength);
            Assert.Equal(0, joined.StartOffset);
        }

        [Fact]
        public void OriginalTypeInfoMatchesOnNameFamilyAndId()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject(new CommonTypeInfoBase { TypeName = "2x4", TypeFamilyName = "Lumber", TypeUID = "u1", Width = 1 });
            Assert.True(info.IsEqaulTo(new SerializedType { TypeName = "2x4", TypeFamilyName = "Lumber", TypeUID = "u1", Width = 9 }));
            Assert.False(info.IsEqaulTo(new SerializedType { TypeName = "2x4", TypeFamilyName = "Lumber", TypeUID = "u2" }));
            Assert.False(info.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void AnalyzedJoinItemContainsItsPointsWithinTolerance()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = P(1, 2, 3) };
            Assert.True(data.ContainsPoint(P(1, 2, 3 + 1e-8)));
            Assert.False(data.ContainsPoint(P(1, 2, 3.1)));
            Assert.False(data.ContainsPoint(null));
        }

        [Fact]
        public void RotatedJoinItemGetsTheSymbolWithTheConnectingDepth()
        {
            var doc = new Document();
            var stud = doc.Add(new FamilySymbol { Name = "2x4", FamilyName = "Lumber" });
            stud.AddParameter(CustomJoinItemTypeDefinition.DepthParameterName, 0.3);
            var item = new CustomJoinItemWithType
            {
                JoinItemDefinition = new CustomJoinItemDefinition { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
                TypeDefinition = new CustomJoinItemTypeDefinition { TypeName = "2x4", TypeFamilyName = "Lumber" }
            };
            var provider = new FamilySymbolAndDimensionDataProvider();

            var rotated = provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol;
            Assert.NotSame(stud, rotated);
            Assert.Equal("Lumber", rotated.FamilyName);
            Assert.Equal(0.5, rotated.LookupParameter("Depth").AsDouble());
            Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
            Assert.Same(rotated, provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol);

            item.JoinItemDefinition.Rotate90 = false;
            Assert.Same(stud, provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol);
        }

        [Fact]
        public void PartLayerIsTheHostLayerThePartLiesIn()
        {
            var doc = new Document();
            var roofType = doc.Add(new HostObjAttributes());
            var layers = new[]
            {
                new CompoundStructureLayer { Width = 0.1 },
                new CompoundStructureLayer { Width = 0.5 },
                new CompoundStructureLayer { Width = 0.05 }
            };
            roofType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(layers));
            // A roof sloped 30 degrees: 10 wide along X, 5 long up the slope, its layers across the normal.
            var normal = P(0, -0.5, Math.Sqrt(3) / 2);
            BoundingBoxXYZ Slab(XYZ center, double thickness)
            {
                var half = P(5, 0, 0) + P(0, normal.Z, 0.5) * 2.5 + P(0, 0.5, normal.Z) * (thickness / 2);
                return new BoundingBoxXYZ { Min = center - half, Max = center + half };
            }
            var center = P(0, 0, 3);
            var roof = doc.Add(new HostObject());
            roof.ChangeTypeId(roofType.Id);
            roof.SetBoundingBox(Slab(center, 0.65));
            var part = doc.Add(new Part());
            part.SetBoundingBox(Slab(center - normal * 0.025, 0.5));
            var host = new FramingHost { DirectFrameHost = part, ParentHost = roof, Fv = new FrameVectors { BottomToTop = normal } };

            Assert.Same(layers[1], FramingPartUtils.GetPartLayer(host).Layer);
            part.SetBoundingBox(Slab(center + normal * 2, 0.5));
            Assert.Null(FramingPartUtils.GetPartLayer(host));
        }

        [Fact]
        public void MainFrameLinesAreTheVerticalMembers()
        {
            var doc = new Document();
            var wall = doc.Add(new HostObject());
            var host = new FramingHost { DirectFrameHost = wall, ParentHost = wall, Fv = new FrameVectors { BottomToTop = XYZ.BasisZ } };
            LineBeamAndSegmentUID Member(XYZ a, XYZ b, StudType type) =>
                new LineBeamAndSegmentUID(Line.CreateBound(a, b), "s1", doc.Add(new FamilyInstance()), type);
            var settings = new VerticalFreeNogingInfo();
            settings.Settings.OpeningSettings.DontTakeBuildInPlace = true;
            var frame = new TotalFrame { Host = host, VerticalFreeNoggingManager = new VerticalFreeNoggingManager() };
            frame.VerticalFreeNoggingManager.Settings.Settings = settings;
            frame.Members.Add(Member(P(0, 0, 0), P(0, 0, 3), StudType.VerticalStud));
            frame.Members.Add(Member(P(0, 0, 0), P(4, 0, 0), StudType.INVALID));
            frame.BuildInPlaceOpeningMembers.Add(Member(P(2, 0, 0), P(2, 0, 3), StudType.KingStud));
            var calculator = new VerticalFreeNoggingCalculator(host, frame);

            var lines = calculator.GetMainFrameLines(true);
            Assert.Equal(new[] { StudType.VerticalStud, StudType.KingStud }, lines.Select(l => l.StudType).ToArray());
            Assert.Empty(calculator.GetMainFrameLines(false));
            frame.VerticalFreeNoggingManager.Settings.Settings = new object();
            Assert.Empty(calculator.GetMainFrameLines(true));
        }

        [Fact]
        public void EmptyValidatorAcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();
            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(XYZ.Zero, XYZ.BasisX)));
        }

        [Fact]
        public void SingleSegmentOnlyOnOneSide()
        {
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EndLengthenMovesItsPlaneAndStoresSettings()
        {
            var moved = EndLengthen.CreateOrSetToPoint(new EndLengthen(XYZ.BasisX, XYZ.Zero), XYZ.Zero, XYZ.BasisX, 2);
            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(P(2, 0, 0)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);

            moved.SetSetting("gap", 1.5);
            moved.SetSetting("gap", 2.5);
            var entry = Assert.Single(moved.Settings.Settings);
            Assert.Equal("gap", entry.Key);
            Assert.Equal(2.5, new XmlSerializer(typeof(double)).Deserialize(new StringReader(entry.Value)));
        }

        [Fact]
        public void BlockItemsEventsReachTheirSubscribers()
        {
            IEventAggregator aggregator = new EventAggregator();
            CustomConnectionBase top = null, bottom = null;
            aggregator.GetEvent<TopCoverBlockItemsAddedOrRemovedEvent>().Subscribe(c => top = c);
            aggregator.GetEvent<BottomPadBlockItemsAddedOrRemovedEvent>().Subscribe(c => bottom = c);
            var connection = new CustomConnectionBase();
            aggregator.GetEvent<TopCoverBlockItemsAddedOrRemovedEvent>().Publish(connection);
            Assert.Same(connection, top);
            Assert.Null(bottom);
        }

        [Fact]
        public void LeftRightSettersMarkByThePitch()
        {
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, false, true));
            var setter = LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, false, false, true);
            Assert.IsType<StandartLeftRightSetter>(setter);
            ProfileSegment Segment(XYZ end) => new ProfileSegment(Line.CreateBound(XYZ.Zero, end));

            var current = Segment(P(1, 0, 1));
            setter.NextIsPerpendicularSetCurrent(current, Segment(P(0, 0, 1)));
            Assert.True(current.IsEndRight);
            Assert.False(current.IsTConnectionEnd);
            current = Segment(P(1, 0, 1));
            setter.NextIsPerpendicularSetCurrent(current, Segment(P(1, 0, 1)));
            Assert.True(current.IsTConnectionEnd);
            Assert.False(current.IsEndRight);

            var next = Segment(P(1, 0, 0));
            setter.CurrentIsPerpendicularSetNext(Segment(P(0, 0, 2)), next);
            Assert.True(next.IsEndLeft);
            next = Segment(P(1, 0, 0));
            setter.CurrentIsPerpendicularSetNext(Segment(P(1, 0, 1)), next);
            Assert.True(next.IsTConnectionStart);
        }
    }
}
