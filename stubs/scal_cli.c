/* Stand-in for the scale driver scal_cli.dll: no scale is attached, so the port
   acts as looped back and a command's reply is the command itself. */
static int last_handle = 0;

int scale_open(const char *comport, const char *modus)
{ return ++last_handle; }

int scale_command_unicode(int handle, const unsigned short *outdata, unsigned int outcount,
                          unsigned short *indata, unsigned int maxdata, unsigned int *incount)
{
  unsigned int i;
  for (i = 0; i < outcount && i < maxdata; i++)
    indata[i] = outdata[i];
  indata[i] = 0;
  *incount = i;
  return 0;
}

int scale_close(int handle)
{ return 0; }
