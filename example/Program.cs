/*
 * Configures an X12 document's terminators and probes an invalid cursor type, then builds an
 * interchange holding two messages, then reads headers back from an AS2 mail message, printing
 * results at each step.
 */
using System;
using System.Runtime.InteropServices;
using Fenvaza.FrameworkEDIx64;

// A document: its events, control agency and service characters.
var doc = new ediDocument();
// Subscribed before any property is set, so notifications raised during the setup below can reach
// the console.
doc.EventNotify += e => Console.WriteLine($"EventNotify: {e.Severity} {e.ErrorCode} {e.ErrorDescription}");
doc.set_Property(DocumentPropertyIDConstants.Property_ControlAgency, ControlAgencyIDConstants.PropertyControlAgency_AscX12);
doc.SegmentTerminator = "~";
doc.ElementTerminator = "*";
doc.CompositeTerminator = ":";
Console.WriteLine($"IsX12: {doc.IsX12}, terminators: {doc.SegmentTerminator} {doc.ElementTerminator} {doc.CompositeTerminator}");

// Any integer casts to an enum in C#, so this compiles; the catch reports a rejection and lets the
// program continue.
try { doc.CursorType = (DocumentCursorTypeConstants) 9; }
catch (ExternalException ex) { Console.WriteLine($"Rejected cursor type: error {ex.ErrorCode}: {ex.Message}"); }
doc.Dispose();

// Two messages on an interchange.
var interchange = new ediInterchange();
var orders = interchange.CreateMessage("ORDERS");
var invoice = interchange.CreateMessage("INVOIC");
Console.WriteLine($"Interchange: {interchange.MessageCount} messages: {orders.MessageId}, {invoice.MessageId}");

// An AS2 message.
var mail = new mailMessage { ContentType = "application/EDIFACT", As2From = "SENDER01" };
Console.WriteLine($"Content-Type: {mail["content-type"]}");
Console.WriteLine($"AS2-From: {mail.As2From} ({mail.HeadersCount} headers)");
