/*
 * Thrift contracts: types that read and write themselves through a TProtocol, message kinds one to
 * four, and factories building protocols on transports.
 */
namespace Thrift.Protocol
{
  public interface TBase
  {
    void Read (TProtocol tProtocol);

	  void Write (TProtocol tProtocol);
  }

  public enum TMessageType
  {
    Call = 1,
    Reply = 2,
    Exception = 3,
    Oneway = 4
  }

  public interface TProtocolFactory
  {
	  TProtocol GetProtocol (Thrift.Transport.TTransport trans);
  }
}
