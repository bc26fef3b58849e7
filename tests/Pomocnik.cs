namespace GST2.Tests { }
