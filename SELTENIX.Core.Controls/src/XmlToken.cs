/*
 * A mutable token record of Text, Index and Type. The parameterless constructor leaves Text null,
 * Index 0 and Type at the enum's zero value.
 */
using System;

public class XmlToken {

  private string text;
  private int index;
  private XmlTokenType type;

  public XmlToken() {
  }

  public XmlToken(string text, int index, XmlTokenType type) {
    this.text = text;
    this.index = index;
    this.type = type;
  }

  public string Text {
    get {
      return text;
    }
    set {
      text = value;
    }
  }

  public int Index {
    get {
      return index;
    }
    set {
      index = value;
    }
  }

  public XmlTokenType Type {
    get {
      return type;
    }
    set {
      type = value;
    }
  }
}
