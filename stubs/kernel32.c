/* Stand-in for the two Windows kernel32 calls that MainForm imports, GetPrivateProfileInt and
   WritePrivateProfileString, built as libkernel32.so so that Mono finds it beside the program.
   It reads and writes a real INI file; '\' in the path is a path separator, as on Windows. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static void unix_path(char *path, const char *file_name, size_t size)
{
  snprintf(path, size, "%s", file_name);
  for (; *path; path++)
    if (*path == '\\') *path = '/';
}

/* 1 when the line heads the section, 0 when it heads another one, -1 when it heads none. */
static int section_header(const char *line, const char *app_name)
{
  const char *end;
  line += strspn(line, " \t");
  if (*line != '[' || (end = strchr(line, ']')) == NULL) return -1;
  return (size_t)(end - line - 1) == strlen(app_name) && !strncasecmp(line + 1, app_name, end - line - 1);
}

/* The text after '=' when the line holds the key, else NULL. */
static const char *key_value(const char *line, const char *key_name)
{
  size_t length = strlen(key_name);
  line += strspn(line, " \t");
  if (strncasecmp(line, key_name, length)) return NULL;
  line += length;
  line += strspn(line, " \t");
  return *line == '=' ? line + 1 : NULL;
}

int GetPrivateProfileInt(const char *app_name, const char *key_name, int default_value, const char *file_name)
{
  char path[4096], line[1024];
  const char *value;
  int in_section = 0, header;
  FILE *file;
  unix_path(path, file_name, sizeof path);
  if ((file = fopen(path, "r")) == NULL) return default_value;
  while (fgets(line, sizeof line, file))
  {
    if ((header = section_header(line, app_name)) >= 0)
      in_section = header;
    else if (in_section && (value = key_value(line, key_name)) != NULL)
    {
      long number = strtol(value, NULL, 10);
      fclose(file);
      return number < 0 ? 0 : (int)number;
    }
  }
  fclose(file);
  return default_value;
}

int WritePrivateProfileString(const char *app_name, const char *key_name, const char *string, const char *file_name)
{
  char path[4096], line[1024], *text = NULL;
  size_t size = 0;
  int in_section = 0, written = 0, header;
  FILE *file, *out = open_memstream(&text, &size);
  unix_path(path, file_name, sizeof path);
  if ((file = fopen(path, "r")) != NULL)
  {
    while (fgets(line, sizeof line, file))
    {
      if ((header = section_header(line, app_name)) >= 0 || (in_section && key_value(line, key_name)))
      {
        if (in_section && !written) written = fprintf(out, "%s=%s\n", key_name, string);
        if (header < 0) continue;
        in_section = header;
      }
      fputs(line, out);
    }
    fclose(file);
    fflush(out);
    if (size > 0 && text[size - 1] != '\n') fputc('\n', out);
  }
  if (!in_section && !written) fprintf(out, "[%s]\n", app_name);
  if (!written) fprintf(out, "%s=%s\n", key_name, string);
  fclose(out);
  if ((file = fopen(path, "w")) == NULL) { free(text); return 0; }
  written = fwrite(text, 1, size, file) == size;
  free(text);
  return fclose(file) == 0 && written;
}
