/*
 * Declares the parser's token kinds and the node and container types it works with. Each node
 * carries a timestamp, label, marker, depth and child list.
 */
using System;
using System.Collections.Generic;

namespace App.Parsing.Trees;

internal partial class TreeParser
  {
  /// <summary>
  /// Has 33 members, numbered 0 to 32 by default, and default(TokenKind) is Kind0.
  /// </summary>
  private enum TokenKind
    {
    Kind0,
    Kind1,
    Kind2,
    Kind3,
    Kind4,
    Kind5,
    Kind6,
    Kind7,
    Kind8,
    Kind9,
    Kind10,
    Kind11,
    Kind12,
    Kind13,
    Kind14,
    Kind15,
    Kind16,
    Kind17,
    Kind18,
    Kind19,
    Kind20,
    Kind21,
    Kind22,
    Kind23,
    Kind24,
    Kind25,
    Kind26,
    Kind27,
    Kind28,
    Kind29,
    Kind30,
    Kind31,
    Kind32,
    }

  internal partial class TreeNode : IComparable<TreeNode>
    {
    public DateTime Timestamp;
    public string Label;
    /// <summary>
    /// Null until assigned, so readers must not assume a list exists.
    /// </summary>
    public List<TreeNode> Children;
    public char Marker;
    public int Depth;
    }

  internal class NodeContainer
    {
    public List<TreeNode> Items;
    }
  }
