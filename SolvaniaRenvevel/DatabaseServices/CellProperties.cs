/*
 * Cell property bit flags; members are distinct powers of two that combine, and Invalid is 0.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellProperty")]
[Flags]
public enum CellProperties
{
  Invalid = 0,
  DataType = 1,
  DataFormat = 2,
  Rotation = 4,
  Scale = 8,
  Alignment = 16,
  ContentColor = 32,
  TextStyle = 64,
  TextHeight = 128,
  AutoScale = 256,
  BackgroundColor = 512,
  MarginLeft = 1024,
  MarginTop = 2048,
  MarginRight = 4096,
  MarginBottom = 8192,
  /// <summary>
  /// Spacing bits are 131072 and 262144, above FlowDirBtoT's 65536, not next after 8192.
  /// </summary>
  MarginHorzSpacing = 131072,
  MarginVertSpacing = 262144,
  ContentLayout = 16384,
  MergeAll = 32768,
  FlowDirBtoT = 65536
}
