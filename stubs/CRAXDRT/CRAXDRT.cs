// STAND-IN for the Crystal Reports ActiveX runtime (CRAXDRT). The real engine is a Windows-only
// COM library that can't be had here, and no served package reads its binary .rpt files. This
// stand-in holds only the members that the program calls, and reads and writes a report in a plain
// XML form (heights and positions in twips):
//   <Report><Area Kind="crPageFooter"><Section Name="PageFooter" Height="1134">
//     <Subreport Name="SubrepPF" Top="57"/><Text Name="Text1"/></Section></Area></Report>
// Every value comes from the file, and SaveAs writes the whole report back with its current values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CRAXDRT
  {
  public enum CROpenReportMethod { crOpenReportByTempCopy }

  public enum CRReportFileFormat { cr70FileFormat }

  public enum CRAreaKind
    {
    crReportHeader, crPageHeader, crGroupHeader, crDetail, crGroupFooter, crPageFooter, crReportFooter
    }

  //--------------------------------------------------------------------------
  public interface Application
    {
    Report OpenReport(string filePath, CROpenReportMethod openMethod);
    }

  //--------------------------------------------------------------------------
  public class ApplicationClass : Application
    {
    // The file is read whole into memory and closed at once, so, as with the temporary copy,
    // nothing done to the report touches the opened file. A missing or malformed file throws.
    public Report OpenReport(string filePath, CROpenReportMethod openMethod)
      {
      return new Report(XDocument.Load(filePath));
      }
    }

  //--------------------------------------------------------------------------
  public class Report
    {
    private readonly XDocument _dokument;

    internal Report(XDocument dokument)
      {
      _dokument = dokument;
      }

    public IEnumerable<Area> Areas
      {
      get { return _dokument.Root.Elements("Area").Select(e => new Area(e)); }
      }

    public void SaveAs(string filePath, CRReportFileFormat fileFormat)
      {
      _dokument.Save(filePath);
      }
    }

  //--------------------------------------------------------------------------
  public class Area
    {
    private readonly XElement _element;

    internal Area(XElement element)
      {
      _element = element;
      }

    public CRAreaKind Kind
      {
      get { return (CRAreaKind)Enum.Parse(typeof(CRAreaKind), (string)_element.Attribute("Kind")); }
      }

    public IEnumerable<Section> Sections
      {
      get { return _element.Elements("Section").Select(e => new Section(e)); }
      }
    }

  //--------------------------------------------------------------------------
  public class Section
    {
    private readonly XElement _element;

    internal Section(XElement element)
      {
      _element = element;
      }

    public string Name
      {
      get { return (string)_element.Attribute("Name"); }
      }

    public int Height
      {
      get { return (int)_element.Attribute("Height"); }
      set { _element.SetAttributeValue("Height", value); }
      }

    // Each child element is an object of the section; only a <Subreport> is a SubreportObject.
    public IEnumerable<IReportObject> ReportObjects
      {
      get
        {
        return _element.Elements().Select(e => e.Name == "Subreport" ? new SubreportObject(e)
                                                                        : new ReportObject(e));
        }
      }
    }

  //--------------------------------------------------------------------------
  public interface IReportObject
    {
    string Name { get; }
    }

  //--------------------------------------------------------------------------
  public class ReportObject : IReportObject
    {
    protected readonly XElement _element;

    internal ReportObject(XElement element)
      {
      _element = element;
      }

    public string Name
      {
      get { return (string)_element.Attribute("Name"); }
      }
    }

  //--------------------------------------------------------------------------
  public class SubreportObject : ReportObject
    {
    internal SubreportObject(XElement element) : base(element)
      {
      }

    public int Top
      {
      get { return (int)_element.Attribute("Top"); }
      }
    }
  }
